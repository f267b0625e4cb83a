/*
 * Runs one stage of a cycling game in a Windows Forms window: it loads the stage's per-cyclist
 * statistics, builds a row of generated controls for each cyclist, lets the user enter results,
 * saves them, and shows and prints rankings once the stage is finished. frmManagerMain_Load drives
 * everything: it prepares the team slots, creates the stage's records once if needed, builds rows
 * in either the road-stage or the time-trial layout, and then orders them. Each CyclistStatistics
 * keeps references to its row controls in its Controls member, and later handlers read, recolour
 * and move rows through those references. Times are ints in tenths of a second throughout.
 * PresortStatistics fills the ranking lists that the tab views and both print layouts read, so
 * those views depend on it having run for a finished stage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BradeLia.Code;
using System.Drawing.Printing;
namespace BradeLia
{
    public partial class frmManagerMain : Form
    {
        /// <summary>
        /// Statistics records of this stage, one per cyclist, in the order
        /// VratStatistikyCyklistuEtapyHry returns them. The Load row loop and btnContinue_Click
        /// both walk this list, and each record's Controls member points at the row built for it,
        /// so records and on-screen rows stay paired even after rows are moved.
        /// </summary>
        List<CyclistStatistics> CyclistStatisticsList = new List<CyclistStatistics>();
        /// <summary>
        /// Ranking views filled only by PresortStatistics. The sprint, mountain, U25, yellow and
        /// total lists hold references to the same record objects as CyclistStatisticsList, not
        /// copies, and they stay empty for an unfinished stage.
        /// </summary>
        List<CyclistStatistics> SprintSortedStatistics = new List<CyclistStatistics>();
        List<CyclistStatistics> MountainSortedStatistics = new List<CyclistStatistics>();
        List<CyclistStatistics> U25SortedStatistics = new List<CyclistStatistics>();
        List<CyclistStatistics> YellowSortedStatistics = new List<CyclistStatistics>();
        List<CyclistStatistics> TotalSortedStatistics = new List<CyclistStatistics>();
        /// <summary>
        /// Non-null teams from TeamsList, sorted by RadicTeams in PresortStatistics; its first
        /// entry is the team whose total time is the reference for team gaps on screen and in
        /// print.
        /// </summary>
        List<Team> TeamSorted = new List<Team>();

        /// <summary>
        /// Teams of this game. After ReviseTeamList it holds exactly ten slots indexed by each
        /// team's Place, with null in slots that no team occupies, so every reader has to skip
        /// nulls.
        /// </summary>
        List<Team> TeamsList;
        /// <summary>
        /// All stages of the game, loaded in Load. Navigation, previous-stage lookups and the jump
        /// selector index it by stage Order, so position i is expected to hold the stage whose
        /// Order is i.
        /// </summary>
        List<GameStage> _gameStages;
        private Game _game;

        /// <summary>
        /// Load, the game getter and every navigation handler dereference this, so the form can
        /// only load once a stage has been given.
        /// </summary>
        private GameStage gstage;  //this stage

        /// <summary>
        /// Page counter for dokumentTisku_PrintPage: values 0 to 5 pick the page to draw, and the
        /// last page makes it wrap back to 0 for the next print run.
        /// </summary>
        private int pagesPrinted;
        
        /// <summary>
        /// Game of this stage, loaded lazily from gstage.GameID on the first read when no game was
        /// passed in; the setter lets a constructor hand over an already loaded game and skip that
        /// lookup.
        /// </summary>
        public Game game { 
            
            get {
                if (_game == null)
                {

                    _game = Game.VratGame(gstage.GameID);
                }
                return _game;
            } 
            set {
                _game = value;
            } 
        }
        
        
        /// <summary>
        /// Only builds the designer controls; gstage stays null, and Load dereferences it, so this
        /// constructor alone gives no form that can load.
        /// </summary>
        public frmManagerMain()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Used by every stage navigation handler so the already loaded game travels with each new
        /// window.
        /// </summary>
        public frmManagerMain(Game game,GameStage gstage)
        {
            InitializeComponent();
            this.game = game;
            this.gstage = gstage;
        }
        /// <summary>
        /// Leaves the game unset; the game property then loads it from gstage.GameID the first time
        /// it is read.
        /// </summary>
        public frmManagerMain(GameStage gstage)
        {
            InitializeComponent();
            this.gstage = gstage;
        }
        public void vypisVedouci(Panel pnlVybrany)
        {
        }

        /// <summary>
        /// Builds the whole stage view. The order of steps matters: teams are loaded and revised
        /// before stage data is generated, because GenerujGameStageData walks TeamsList; statistics
        /// are read only after that generation so a fresh stage already has records; rows are built
        /// before they are reordered; and SchovejPanely runs before the panel for this stage type
        /// is made visible again.
        /// </summary>
        private void frmManagerMain_Load(object sender, EventArgs e)
        {
            // Double buffering the form reduces flicker while the many generated row controls
            // repaint.
            DoubleBuffered = true;
	    // Centres the window in the primary screen's working area; for a working area 1920 pixels
	    // wide and a form 900 pixels wide the left edge lands at (1920 - 900) / 2 = 510.
	    Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);
            
            // Replaces the designer's fixed captions with texts from Lang before anything is
            // shown.
            btnBack.Text = Lang.Back;
            btnFinishNormal.Text = Lang.Finish;
            btnFinishTime.Text = Lang.Finish;

            btnMountain.Text = Lang.MountainTab;
            btnSprint.Text = Lang.SprintTab;
            btnU25.Text = Lang.U25Tab;
            btnTeams.Text = Lang.TeamsTab;
            btnTotalRanking.Text = Lang.TotalRankingTab;

            btnNextStageNormal.Text = Lang.nextStage;
            btnNextStageTime.Text = Lang.nextStage;
            btnPreviousStageNormal.Text = Lang.previousStage;
            btnPreviousStageTime.Text = Lang.previousStage;

            lblSprint.Text = Lang.SprintTab;
            lblMountain.Text = Lang.MountainTab;

            btnStage.Text = Lang.stageSmall;

            button5.Text = Lang.GoToStage;
            button3.Text = Lang.GoToStage;

            button1.Text = Lang.Print;
            button2.Text = Lang.Print;
            button4.Text = Lang.FullPrint;

            // The selector counts stages from 1 and button3_Click subtracts 1 to index
            // _gameStages, so a minimum of 1 keeps that index from going negative.
            jumpToStageIndex.Minimum = 1;
            
            // Adding the selector to the form takes it out of pnlNormal, since a control has one
            // parent, so it stays visible for time-trial stages as well. The point 557,639 is its
            // designer position 554,463 plus pnlNormal's offset 3,176, so it appears in the same
            // spot in form coordinates.
            Controls.Add(jumpToStageIndex);
            jumpToStageIndex.BringToFront();
            jumpToStageIndex.Location = new System.Drawing.Point(557, 639);
            
            // Loaded before any navigation or previous-stage lookup, because those index this list
            // by Order.
            _gameStages = GameStage.VratGameStageHry(gstage.GameID);  //all stages for this game

            // Caps the selector at the number of stages, so with five stages it offers 1 to 5.
            jumpToStageIndex.Maximum = _gameStages.Count;


            // Order 0 is the first stage; both previous buttons start disabled in the designer and
            // are only enabled here.
            if (gstage.Order != 0)  //if has previous stage
            {
                btnPreviousStageNormal.Enabled = true;
                btnPreviousStageTime.Enabled = true;
            }
            
            lblStageNameTitle.Text = gstage.StageO.Name;
            
            // Order is zero-based, so Order 0 shows as 1 followed by the localized stage word.
            lblStageNumberTitle.Text = (gstage.Order +1) + ". " + Lang.Stage;
            
            // ReviseTeamList has to run right after loading, because VratTym, GenerujGameStageData
            // and PresortStatistics all expect the ten-slot, null-padded layout.
            TeamsList = Team.VratTymyHry(gstage.GameID); 
            ReviseTeamList();

            // Time trials use pnlTimeTrial and also take over the full-print button, which the
            // designer places in pnlNormal; adding it here moves it so it shows in the time-trial
            // layout.
            if (gstage.StageO.TimeTrial)
            {
                pnlNormal.Visible = false;
                pnlTimeTrial.Visible = true;
                pnlTimeTrial.Controls.Add(button4);
            }
            else
            {
                pnlNormal.Visible = true;
                // Both panels become visible here, but SchovejPanely hides all panels further down
                // and only the one matching the stage type is shown again.
                pnlTimeTrial.Visible = true;
            }

            //unfinished stage - create its data once

            if (!gstage.Finished)
            {
                // Ranking tabs stay disabled while the stage is unfinished, because the sorted
                // lists they display are only filled by PresortStatistics for finished stages.
                btnMountain.Enabled = false;
                btnSprint.Enabled = false;
                btnTeams.Enabled = false;
                btnU25.Enabled = false;
                btnTotalRanking.Enabled = false;
                
                // The Generated flag makes record creation happen once, so reopening an unfinished
                // stage does not create a second set of records.
                if (!gstage.Generated)
                {                
                    // Creates the records before they are read a few lines below.
                    GenerujGameStageData();
                    gstage.SetGenerated();
                }
            }
            else
            {
                btnFinishNormal.Visible = false;
                btnFinishTime.Visible = false;
            }


            // Read after generation, so a newly generated stage already has one record per cyclist
            // here.
            CyclistStatisticsList = CyclistStatistics.VratStatistikyCyklistuEtapyHry(gstage.ID, gstage.GameID);

            Panel pnl_ListForItems = null;

            

            // Rows go into the scrolling list panel of whichever layout this stage uses.
            if (!gstage.StageO.TimeTrial)
            {
                pnl_ListForItems = pnlCyclistListNormal;
            }
            else
            {
                pnl_ListForItems = pnlListTimeTrial;
            }

            // row is the display position; every control of a row gets Top = 3 + row * 21, which
            // gives 20-pixel boxes with a 1-pixel gap, so row 4 sits at 87.
            int row = 0;

            // Moves the sprint and mountain captions just below the last row: with 20 cyclists
            // they land at 20 * 21 + 6 = 426.
            lblMountain.Top = CyclistStatisticsList.Count * 21 + 6;
            lblSprint.Top = CyclistStatisticsList.Count * 21 + 6;

            // Builds one row per record. The rank box numT is not stored in cs.Controls, so when
            // rows are later moved the rank labels 1, 2, 3 stay in place and the moved rows line
            // up against them.
            foreach (CyclistStatistics cs in CyclistStatisticsList)
            {
                //component definitions & naming

                TextBox numT = new TextBox();
                numT.BackColor = Color.FromArgb(165, 95, 39);
                numT.BorderStyle = BorderStyle.None;
                numT.Font = new Font("Handel Gothic AT", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                numT.ForeColor = Color.White;
                numT.Location = new Point(5, 3 + row * 21);
                numT.Name = "num" + row;
                numT.Size = new Size(25, 20);
                numT.TabIndex = 0;
                numT.Text = (row + 1) + ".";
                numT.TextAlign = HorizontalAlignment.Center;
                numT.ReadOnly = true;
                pnl_ListForItems.Controls.Add(numT);

                TextBox nameT = new TextBox();
                nameT.BackColor = Color.FromArgb(237, 160, 52);
                nameT.BorderStyle = BorderStyle.None;
                nameT.Font = new Font("Handel Gothic AT", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                nameT.ForeColor = Color.Black;
                nameT.Location = new Point(33, 3 + row * 21);
                nameT.Name = "name" + row;
                nameT.Size = new Size(196, 20);
                nameT.TabIndex = 1;
                nameT.Text = cs.CyclistO.FullName;
                nameT.TextAlign = HorizontalAlignment.Center;
                pnl_ListForItems.Controls.Add(nameT);
                nameT.ReadOnly = true;
                // Stored so later code can recolour and move this row through its record.
                cs.Controls.name = nameT;
 
                PictureBox countryT = new PictureBox();
                countryT.BackColor = Color.FromArgb(165, 95, 39);
                countryT.BorderStyle = BorderStyle.None;
                countryT.Font = new Font("Handel Gothic AT", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                countryT.ForeColor = Color.White;
                countryT.Location = new Point(232, 3 + row * 21);
                countryT.Name = "country" + row;
                countryT.Size = new Size(35, 20);
                countryT.TabIndex = 2;
                // The looked-up Country is kept in Tag and its small flag becomes the picture.
                countryT.Tag = Country.VratZemi(cs.CyclistO.CountryID);
                countryT.Image = ((Country)countryT.Tag).FlagSm;
                pnl_ListForItems.Controls.Add(countryT);
                cs.Controls.country = countryT;

                TextBox teamT = new TextBox();
                teamT.BackColor = Color.FromArgb(165, 95, 39);
                teamT.BorderStyle = BorderStyle.None;
                teamT.Font = new Font("Handel Gothic AT", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                teamT.ForeColor = Color.White;
                teamT.Location = new Point(402, 3 + row * 21);
                teamT.Name = "team" + row;
                teamT.Size = new Size(50, 20);
                teamT.TabIndex = 4;
                // VratTym searches the ten-slot TeamsList, so the cyclist's team has to be among
                // the loaded teams.
                teamT.Tag = VratTym(cs.CyclistO.TeamID);
                teamT.Text = ((Team)teamT.Tag).Shortcut;
                teamT.TextAlign = HorizontalAlignment.Center;
                pnl_ListForItems.Controls.Add(teamT);
                teamT.ReadOnly = true;
                cs.Controls.team = teamT;

                TextBox numberT = new TextBox();
                numberT.BackColor = Color.White;
                numberT.BorderStyle = BorderStyle.None;
                numberT.Font = new Font("Handel Gothic AT", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                numberT.ForeColor = Color.Black;
                numberT.Location = new Point(270, 3 + row * 21);
                numberT.Name = "number" + row;
                numberT.Size = new Size(29, 20);
                numberT.TabIndex = 21;
                numberT.Text = cs.Number.ToString();
                numberT.ReadOnly = true;
                numberT.TextAlign = HorizontalAlignment.Center;
                pnl_ListForItems.Controls.Add(numberT);
                cs.Controls.number = numberT;


                MaskedTextBox timeT = new MaskedTextBox();
                timeT.BackColor = Color.FromArgb(237, 160, 52);
                timeT.BorderStyle = BorderStyle.None;
                timeT.Font = new System.Drawing.Font("Courier New", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                timeT.Location = new Point(302, 3 + row * 21);
                timeT.Mask = "00:00:00\\.0";
                timeT.Name = "time" + row;
                timeT.TextAlign = HorizontalAlignment.Center;
                // Chooses the starting time text: a finished stage shows its stored stage time; a
                // Tour-type time trial starts from the running TotalTime and records it in
                // TimeTrialCheckTime so btnContinue_Click can subtract it again; every other case
                // starts at zero.
                if (gstage.Finished)
                {
                    timeT.Text = PrevedIntNaFormatCasu(cs.Time);
                }
                else if (game.Type == GameType.Tour && gstage.StageO.TimeTrial)
                {
                    // Example: TotalTime 100000 tenths shows as 02:46:40.0; if the user then adds
                    // two minutes the box reads 02:48:40.0, and at finish Time becomes 101200 +
                    // 30000 - 100000 = 31200.
                    timeT.Text = PrevedIntNaFormatCasu(cs.TotalTime);
                    cs.TimeTrialCheckTime = cs.TotalTime;
                    cs.Time = cs.TotalTime;
                }
                else
                {
                    // The exact all-zero text matters: btnContinue_Click treats a road-stage row
                    // still showing 00:00:00.0 as having no time entered.
                    timeT.Text = "00:00:00.0";
                }
                
                timeT.Size = new Size(98, 20);
                timeT.TabIndex = 3;
                pnl_ListForItems.Controls.Add(timeT);                
                cs.Controls.time = timeT;
              

                // Road stages get a loss box and eight point boxes; time trials instead get +/-
                // buttons, a hidden rank box and a single finish-points box.
                if (!gstage.StageO.TimeTrial)
                {


                    // Loss is typed in whole seconds relative to the reference rider;
                    // btnContinue_Click multiplies it by 10 and adds it to the reference time.
                    TextBox lossT = new TextBox();
                    lossT.BorderStyle = BorderStyle.None;
                    lossT.Font = new Font("Handel Gothic AT", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                    lossT.Location = new Point(460, 3 + row * 21);
                    lossT.Name = "loss" + row;
                    lossT.Size = new Size(45, 20);
                    lossT.TabIndex = 5;
                    lossT.Text = "0";
                    lossT.TextAlign = HorizontalAlignment.Center;
                    pnl_ListForItems.Controls.Add(lossT);
                    cs.Controls.loss = lossT;


                    // S1 to SF sit under the sprint caption and M1 to M4 under the mountain
                    // caption; they stay editable until the stage is finished and are parsed as
                    // integers on finish.
                    TextBox s1T = new TextBox();
                    s1T.BackColor = Color.FromArgb(0, 164, 63);
                    s1T.BorderStyle = BorderStyle.None;
                    s1T.Font = new Font("Handel Gothic AT", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                    s1T.ForeColor = Color.White;
                    s1T.Location = new Point(508, 3 + row * 21);
                    s1T.Name = "s1" + row;
                    s1T.Size = new Size(42, 20);
                    s1T.TabIndex = 13;
                    s1T.Text = cs.S1.ToString();
                    s1T.TextAlign = HorizontalAlignment.Center;

                    TextBox s2T = new TextBox();
                    s2T.BackColor = Color.FromArgb(0, 164, 63);
                    s2T.BorderStyle = BorderStyle.None;
                    s2T.Font = new Font("Handel Gothic AT", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                    s2T.ForeColor = Color.White;
                    s2T.Location = new Point(553, 3 + row * 21);
                    s2T.Name = "s2" + row;
                    s2T.Size = new Size(42, 20);
                    s2T.TabIndex = 13;
                    s2T.Text = cs.S2.ToString();
                    s2T.TextAlign = HorizontalAlignment.Center;

                    TextBox s3T = new TextBox();
                    s3T.BackColor = Color.FromArgb(0, 164, 63);
                    s3T.BorderStyle = BorderStyle.None;
                    s3T.Font = new Font("Handel Gothic AT", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                    s3T.ForeColor = Color.White;
                    s3T.Location = new Point(598, 3 + row * 21);
                    s3T.Name = "s3" + row;
                    s3T.Size = new Size(42, 20);
                    s3T.TabIndex = 13;
                    s3T.Text = cs.S3.ToString();
                    s3T.TextAlign = HorizontalAlignment.Center;

                    TextBox sfT = new TextBox();
                    sfT.BackColor = Color.FromArgb(0, 164, 63);
                    sfT.BorderStyle = BorderStyle.None;
                    sfT.Font = new Font("Handel Gothic AT", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                    sfT.ForeColor = Color.White;
                    sfT.Location = new Point(643, 3 + row * 21);
                    sfT.Name = "sf" + row;
                    sfT.Size = new Size(42, 20);
                    sfT.TabIndex = 13;
                    sfT.Text = cs.SF.ToString();
                    sfT.TextAlign = HorizontalAlignment.Center;

                    TextBox m1T = new TextBox();
                    m1T.BackColor = Color.FromArgb(235, 61, 0);
                    m1T.BorderStyle = BorderStyle.None;
                    m1T.Font = new Font("Handel Gothic AT", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                    m1T.ForeColor = Color.White;
                    m1T.Location = new Point(688, 3 + row * 21);
                    m1T.Name = "m1" + row;
                    m1T.Size = new Size(42, 20);
                    m1T.TabIndex = 13;
                    m1T.Text = cs.M1.ToString();
                    m1T.TextAlign = HorizontalAlignment.Center;

                    TextBox m2T = new TextBox();
                    m2T.BackColor = Color.FromArgb(235, 61, 0);
                    m2T.BorderStyle = BorderStyle.None;
                    m2T.Font = new Font("Handel Gothic AT", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                    m2T.ForeColor = Color.White;
                    m2T.Location = new Point(733, 3 + row * 21);
                    m2T.Name = "m2" + row;
                    m2T.Size = new Size(42, 20);
                    m2T.TabIndex = 13;
                    m2T.Text = cs.M2.ToString();
                    m2T.TextAlign = HorizontalAlignment.Center;

                    TextBox m3T = new TextBox();
                    m3T.BackColor = Color.FromArgb(235, 61, 0);
                    m3T.BorderStyle = BorderStyle.None;
                    m3T.Font = new Font("Handel Gothic AT", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                    m3T.ForeColor = Color.White;
                    m3T.Location = new Point(778, 3 + row * 21);
                    m3T.Name = "m3" + row;
                    m3T.Size = new Size(42, 20);
                    m3T.TabIndex = 13;
                    m3T.Text = cs.M3.ToString();
                    m3T.TextAlign = HorizontalAlignment.Center;

                    TextBox m4T = new TextBox();
                    m4T.BackColor = Color.FromArgb(235, 61, 0);
                    m4T.BorderStyle = BorderStyle.None;
                    m4T.Font = new Font("Handel Gothic AT", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                    m4T.ForeColor = Color.White;
                    m4T.Location = new Point(823, 3 + row * 21);
                    m4T.Name = "m4" + row;
                    m4T.Size = new Size(42, 20);
                    m4T.TabIndex = 13;
                    m4T.Text = cs.M4.ToString();
                    m4T.TextAlign = HorizontalAlignment.Center;

                    pnl_ListForItems.Controls.Add(s1T);
                    pnl_ListForItems.Controls.Add(s2T);
                    pnl_ListForItems.Controls.Add(s3T);
                    pnl_ListForItems.Controls.Add(sfT);
                    pnl_ListForItems.Controls.Add(m1T);
                    pnl_ListForItems.Controls.Add(m2T);
                    pnl_ListForItems.Controls.Add(m3T);
                    pnl_ListForItems.Controls.Add(m4T);

                    // These are the references btnContinue_Click parses; in time-trial rows they
                    // stay null and that handler stores zero instead.
                    cs.Controls.s1 = s1T;
                    cs.Controls.s2 = s2T;
                    cs.Controls.s3 = s3T;
                    cs.Controls.sf = sfT;
                    cs.Controls.m1 = m1T;
                    cs.Controls.m2 = m2T;
                    cs.Controls.m3 = m3T;
                    cs.Controls.m4 = m4T;

                    //If GAME is a report of Stage results, disable editing
                    if (gstage.Finished)
                    {
                        s1T.ReadOnly = true;
                        s2T.ReadOnly = true;
                        s3T.ReadOnly = true;
                        sfT.ReadOnly = true;
                        m1T.ReadOnly = true;
                        m2T.ReadOnly = true;
                        m3T.ReadOnly = true;
                        m4T.ReadOnly = true;

                    }

                }
                else  //Time trial game - update times +/-
                {
                    // Eight buttons give +/- steps for minutes, ten seconds, seconds and tenths.
                    // Each button's Tag is the row's record, which the click handlers read back to
                    // know which row to change.
                    Button mPlus = new Button(),
                    mMinus = new Button(),
                    sMinus = new Button(),
                    sPlus = new Button(),
                    dMinus = new Button(),
                    dsPlus = new Button(),
                    dPlus = new Button(),

                    dsMinus = new Button();

                    // Hidden rank box at the far right; btnCheckpoint_Click fills it with the
                    // checkpoint order and shows it.
                    TextBox numTime = new TextBox();
                    numTime.BackColor = Color.FromArgb(165, 95, 39);
                    numTime.BorderStyle = BorderStyle.None;
                    numTime.Font = new Font("Handel Gothic AT", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                    numTime.ForeColor = Color.White;
                    numTime.Location = new Point(855, 3 + row * 21);
                    numTime.Name = "numTrial" + row;
                    numTime.Size = new Size(25, 20);
                    numTime.TabIndex = 0;
                    numTime.Text = (row + 1) + ".";
                    numTime.TextAlign = HorizontalAlignment.Center;
                    numTime.ReadOnly = true;
                    numTime.Visible = false;
                    
                    // In time trials the time can only change through the +/- buttons.
                    timeT.ReadOnly = true;
                    

                    dsMinus.BackColor = Color.FromArgb(237, 160, 52);
                    dsMinus.Cursor = Cursors.Hand;
                    dsMinus.FlatAppearance.BorderSize = 0;
                    dsMinus.FlatStyle = FlatStyle.Flat;
                    dsMinus.Font = new Font("Handel Gothic AT", (float)8.9999993, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                    dsMinus.Location = new System.Drawing.Point(819, 3 + row * 21);
                    dsMinus.Name = "cminus" + row;
                    dsMinus.Tag = cs;
                    dsMinus.Size = new Size(20, 20);
                    dsMinus.TabIndex = 26; 
                    dsMinus.Text = "-";
                    dsMinus.UseVisualStyleBackColor = false;

                    dsPlus.BackColor = Color.FromArgb(237, 160, 52);
                    dsPlus.Cursor = Cursors.Hand;
                    dsPlus.FlatAppearance.BorderSize = 0;
                    dsPlus.FlatStyle = FlatStyle.Flat;
                    dsPlus.Font = new Font("Handel Gothic AT", (float)8.9999993, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                    dsPlus.Location = new System.Drawing.Point(793, 3 + row * 21);
                    dsPlus.Name = "cplus" + row;
                    dsPlus.Size = new Size(20, 20);
                    dsPlus.TabIndex = 25;
                    dsPlus.Tag = cs;
                    dsPlus.Text = "+";
                    dsPlus.UseVisualStyleBackColor = false;

                    sMinus.BackColor = Color.FromArgb(237, 160, 52);
                    sMinus.Cursor = Cursors.Hand;
                    sMinus.FlatAppearance.BorderSize = 0;
                    sMinus.FlatStyle = FlatStyle.Flat;
                    sMinus.Font = new Font("Handel Gothic AT", (float)8.9999993, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                    sMinus.Location = new System.Drawing.Point(732, 3 + row * 21);
                    sMinus.Name = "bminus" + row;
                    sMinus.Size = new Size(20, 20);
                    sMinus.TabIndex = 24;
                    sMinus.Tag = cs;
                    sMinus.Text = "-";
                    sMinus.UseVisualStyleBackColor = false;

                    sPlus.BackColor = Color.FromArgb(237, 160, 52);
                    sPlus.Cursor = Cursors.Hand;
                    sPlus.FlatAppearance.BorderSize = 0;
                    sPlus.FlatStyle = FlatStyle.Flat;
                    sPlus.Font = new Font("Handel Gothic AT", (float)8.9999993, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                    sPlus.Location = new System.Drawing.Point(706, 3 + row * 21);
                    sPlus.Name = "bplus" + row;
                    sPlus.Size = new Size(20, 20);
                    sPlus.TabIndex = 23;
                    sPlus.Tag = cs;
                    sPlus.Text = "+";
                    sPlus.UseVisualStyleBackColor = false;

                    mMinus.BackColor = Color.FromArgb(237, 160, 52);
                    mMinus.Cursor = Cursors.Hand;
                    mMinus.FlatAppearance.BorderSize = 0;
                    mMinus.FlatStyle = FlatStyle.Flat;
                    mMinus.Font = new Font("Handel Gothic AT", (float)8.9999993, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                    mMinus.Location = new System.Drawing.Point(563, 3 + row * 21);
                    mMinus.Name = "aminus" + row;
                    mMinus.Size = new Size(20, 20);
                    mMinus.TabIndex = 22;
                    mMinus.Tag = cs;
                    mMinus.Text = "-";
                    mMinus.UseVisualStyleBackColor = false;

                    mPlus.BackColor = Color.FromArgb(237, 160, 52);
                    mPlus.Cursor = Cursors.Hand;
                    mPlus.FlatAppearance.BorderSize = 0;
                    mPlus.FlatStyle = FlatStyle.Flat;
                    mPlus.Font = new Font("Handel Gothic AT", (float)8.9999993, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                    mPlus.Location = new System.Drawing.Point(537, 3 + row * 21);
                    mPlus.Name = "aplus" + row;
                    mPlus.Tag = cs;
                    mPlus.Size = new Size(20, 20);
                    mPlus.TabIndex = 15;
                    mPlus.Text = "+";
                    mPlus.UseVisualStyleBackColor = false;

                    dPlus.BackColor = Color.FromArgb(237, 160, 52);
                    dPlus.Cursor = Cursors.Hand;
                    dPlus.FlatAppearance.BorderSize = 0;
                    dPlus.FlatStyle = FlatStyle.Flat;
                    dPlus.Font = new Font("Handel Gothic AT", (float)8.9999993, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                    dPlus.Location = new System.Drawing.Point(622, 3 + row * 21);
                    dPlus.Name = "dplus"+ row;
                    dPlus.Tag = cs;
                    dPlus.Size = new Size(20, 20);
                    dPlus.TabIndex = 15;
                    dPlus.Text = "+";
                    dPlus.UseVisualStyleBackColor = false;

                    dMinus.BackColor = Color.FromArgb(237, 160, 52);
                    dMinus.Cursor = Cursors.Hand;
                    dMinus.FlatAppearance.BorderSize = 0;
                    dMinus.FlatStyle = FlatStyle.Flat;
                    dMinus.Font = new Font("Handel Gothic AT", (float)8.9999993, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                    dMinus.Location = new System.Drawing.Point(648, 3 + row * 21);
                    dMinus.Name = "dminus" + row;
                    dMinus.Size = new Size(20, 20);
                    dMinus.TabIndex = 22;
                    dMinus.Tag = cs;
                    dMinus.Text = "-";
                    dMinus.UseVisualStyleBackColor = false;

                    // Finish points are the only typed value in a time-trial row; stored as sf so
                    // btnContinue_Click parses it like a road stage's SF.
                    TextBox sfT = new TextBox();
                    sfT.BackColor = Color.FromArgb(0, 164, 63);
                    sfT.BorderStyle = BorderStyle.None;
                    sfT.Font = new Font("Handel Gothic AT", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                    sfT.ForeColor = Color.White;
                    sfT.Location = new Point(470, 3 + row * 21);
                    sfT.Name = "sf" + row;
                    sfT.Size = new Size(42, 20);
                    sfT.TabIndex = 13;
                    sfT.Text = cs.SF.ToString();
                    sfT.TextAlign = HorizontalAlignment.Center;
                    cs.Controls.sf = sfT;
                    pnl_ListForItems.Controls.Add(sfT);
                    
                    // Step sizes in tenths of a second: minutes 600, ten-second steps 100, seconds
                    // 10, tenths 1.
                    mMinus.Click += OdectiMinuty;
                    mPlus.Click += PrictiMinuty;
                    sPlus.Click += PrictiSekundy;
                    sMinus.Click += OdectiSekundy;
                    dsPlus.Click += PrictiDesetiny;
                    dsMinus.Click += OdectiDesetiny;
                    dPlus.Click += PrictiDesitky;
                    dMinus.Click += OdectiDesitky;

                    // Kept so the previous-ranking reorder below and btnCheckpoint_Click can move
                    // the buttons together with their row.
                    cs.Controls.Mminus = mMinus;
                    cs.Controls.Mplus = mPlus;
                    cs.Controls.Sminus = sMinus;
                    cs.Controls.Splus = sPlus;
                    cs.Controls.DSminus = dsMinus;
                    cs.Controls.DSplus = dsPlus;
                    cs.Controls.Dplus = dPlus;
                    cs.Controls.Dminus = dMinus;
                    cs.Controls.timeTrialNumber = numTime;

                    pnl_ListForItems.Controls.Add(mPlus);
                    pnl_ListForItems.Controls.Add(mMinus);
                    pnl_ListForItems.Controls.Add(sPlus);
                    pnl_ListForItems.Controls.Add(sMinus);
                    pnl_ListForItems.Controls.Add(dsPlus);
                    pnl_ListForItems.Controls.Add(dsMinus);
                    pnl_ListForItems.Controls.Add(dPlus);
                    pnl_ListForItems.Controls.Add(dMinus);
                    pnl_ListForItems.Controls.Add(numTime);

                    // Finished time trials are display only, so every button and the points box
                    // are disabled.
                    if (gstage.Finished)
                    {
                        mMinus.Enabled = false;
                        dPlus.Enabled = false;
                        dsMinus.Enabled = false;
                        dMinus.Enabled = false;
                        mPlus.Enabled = false;
                        sPlus.Enabled = false;
                        dsPlus.Enabled = false;
                        sMinus.Enabled = false;
                        sfT.Enabled = false;
                    }
                }

                // Finished stages are display only in both layouts.
                if (gstage.Finished)
                {
                    nameT.ReadOnly = true;
                    numberT.ReadOnly = true;
                    timeT.ReadOnly = true;
                    teamT.ReadOnly = true;
                    btnNextStageNormal.Enabled = true;
                }

                row++;
            }
            
            

            //after generating all, check for finished and show evolution
            if (gstage.Finished)
            {
                 // PresortStatistics has to run before GenerateTeams, because GenerateTeams reads
                 // TeamSorted[0] and only PresortStatistics fills that list.
                 PresortStatistics(gstage.StageO.TimeTrial);
                 GenerateTeams();
                 
                 row = 0;

                 // Moves each row to its place in YellowSortedStatistics, so a finished stage
                 // lists cyclists in RadicTime order next to the fixed rank labels.
                 foreach (CyclistStatistics yCS in YellowSortedStatistics)
                 {
                     yCS.Controls.country.Top = 3 + row * 21;
                     yCS.Controls.name.Top = 3 + row * 21;
                     yCS.Controls.number.Top = 3 + row * 21;
                     yCS.Controls.team.Top = 3 + row * 21;
                     yCS.Controls.time.Top = 3 + row * 21;
                     yCS.Controls.sf.Top = 3 + row * 21;
                     // The extra columns exist only in road-stage rows; in time-trial rows those
                     // references are null.
                     if (!gstage.StageO.TimeTrial)
                     {                         
                         yCS.Controls.loss.Top = 3 + row * 21;
                         yCS.Controls.s1.Top = 3 + row * 21;
                         yCS.Controls.s2.Top = 3 + row * 21;
                         yCS.Controls.s3.Top = 3 + row * 21;
                         yCS.Controls.m1.Top = 3 + row * 21;
                         yCS.Controls.m2.Top = 3 + row * 21;
                         yCS.Controls.m3.Top = 3 + row * 21;
                         yCS.Controls.m4.Top = 3 + row * 21;
                     }
                     
                     row++;
                 }
            }
            //unfinished stage: order rows by the previous stage's total ranking
            else if (!gstage.Finished && gstage.Order != 0)
            {

                // Rows start in load order; this block moves them into the previous stage's
                // overall ranking so results are entered in that order.
                List<CyclistStatistics> previousStageStats = null;

                // The previous stage is found at Order - 1; this branch only runs when Order is
                // above 0.
                previousStageStats = CyclistStatistics.VratStatistikyCyklistuEtapyHry(_gameStages[gstage.Order - 1].ID, gstage.GameID);

                if (previousStageStats != null)
                {
                    // With bonuses on, a fresh RadicTotalBonif is used here without its first,
                    // second and third set, unlike the one PresortStatistics prepares.
                    if (game.Bonif)
                    {
                        previousStageStats.Sort(new RadicTotalBonif());
                    }
                    else
                    {
                        previousStageStats.Sort(new RadicTotal());
                    }
                    
                }

                // re is the position in the previous ranking and therefore the row's new display
                // slot.
                int re = 0;
                foreach (CyclistStatistics cs2 in previousStageStats)
                {
                    int so = 0;
                    // Linear search for this stage's row of the same cyclist; it relies on every
                    // cyclist of the previous stage having a record here, which
                    // GenerujGameStageData provides by copying each previous record.
                    while (CyclistStatisticsList[so].CyclistID != previousStageStats[re].CyclistID)
                    {
                        so++;
                    }

                    CyclistStatisticsList[so].Controls.country.Top = 3 + re * 21;
                    CyclistStatisticsList[so].Controls.name.Top = 3 + re * 21;
                    CyclistStatisticsList[so].Controls.number.Top = 3 + re * 21;
                    CyclistStatisticsList[so].Controls.team.Top = 3 + re * 21;
                    CyclistStatisticsList[so].Controls.time.Top = 3 + re * 21;
                    CyclistStatisticsList[so].Controls.sf.Top = 3 + re * 21;
                    if (!gstage.StageO.TimeTrial)
                    {
                        
                        CyclistStatisticsList[so].Controls.loss.Top = 3 + re * 21;
                        CyclistStatisticsList[so].Controls.s1.Top = 3 + re * 21;
                        CyclistStatisticsList[so].Controls.s2.Top = 3 + re * 21;
                        CyclistStatisticsList[so].Controls.s3.Top = 3 + re * 21;
                        CyclistStatisticsList[so].Controls.m1.Top = 3 + re * 21;
                        CyclistStatisticsList[so].Controls.m2.Top = 3 + re * 21;
                        CyclistStatisticsList[so].Controls.m3.Top = 3 + re * 21;
                        CyclistStatisticsList[so].Controls.m4.Top = 3 + re * 21;
                    }
                    else
                    {
                        // Time-trial rows move their +/- buttons instead of the point boxes.
                        CyclistStatisticsList[so].Controls.Dplus.Top = 3 + re * 21;
                        CyclistStatisticsList[so].Controls.DSminus.Top = 3 + re * 21;
                        CyclistStatisticsList[so].Controls.DSplus.Top = 3 + re * 21;
                        CyclistStatisticsList[so].Controls.Dminus.Top = 3 + re * 21;
                        CyclistStatisticsList[so].Controls.Mminus.Top = 3 + re * 21;
                        CyclistStatisticsList[so].Controls.Mplus.Top = 3 + re * 21;
                        CyclistStatisticsList[so].Controls.Sminus.Top = 3 + re * 21;
                        CyclistStatisticsList[so].Controls.Splus.Top = 3 + re * 21;
                    }
                    re++;
                }
            }


            // Hides every panel and the jump selector, then only the panel for this stage type is
            // shown below.
            SchovejPanely();


            if (gstage.StageO.TimeTrial)
            {
                pnlTimeTrial.Visible = true;

                if (gstage.Finished) //FINAL STAGE
                {
                    btnMountain.Enabled = true;
                    btnSprint.Enabled = true;
                }
                else
                {
                    // Marks every name as not yet timed; any +/- click turns it black, and
                    // btnCheckpoint_Click uses the black colour to tell adjusted rows from the
                    // rest.
                    foreach (CyclistStatistics c in CyclistStatisticsList)
                    {
                        c.Controls.name.ForeColor = Color.FromArgb(162, 104, 23); //Yellow, need input
                    }

                    btnMountain.Enabled = false;
                    btnSprint.Enabled = false;
                }
                
            }
            else
            {
                pnlNormal.Visible = true;
            }
            
            

            // Print and next-stage buttons follow the finished state, since printing needs the
            // sorted lists; the checkpoint button is only for entering times and is hidden once
            // finished.
            if (!gstage.Finished)
            {
                btnNextStageNormal.Enabled = false;
                btnNextStageTime.Enabled = false;
                button1.Enabled = false;
                button2.Enabled = false;
                button4.Enabled = false;
            }
            else
            {
                btnNextStageTime.Enabled = true;
                btnNextStageNormal.Enabled = true;
                button1.Enabled = true;
                button2.Enabled = true;
                button4.Enabled = true;
                btnCheckpoint.Visible = false;
                
            }

            // SchovejPanely hid the selector above, so it is shown again for every stage.
            jumpToStageIndex.Visible = true;
           
        }

        /// <summary>
        /// Adds one minute (600 tenths) to the row's stage time. Every +/- handler works the same
        /// way: the record comes from the button's Tag, the name turns black to mark the row as
        /// touched, and the time box is redrawn from Time. Example: 1850 (00:03:05.0) becomes 2450
        /// (00:04:05.0).
        /// </summary>
        private void PrictiMinuty(object sender, EventArgs e)
        {
            CyclistStatistics c = (CyclistStatistics)(((Button)sender).Tag);

            c.Time +=  600;
            c.Controls.name.ForeColor = Color.Black;
            c.Controls.time.Text = PrevedIntNaFormatCasu(c.Time);

        }

        /// <summary>
        /// Subtracts one minute and clamps at zero, so 450 tenths (00:00:45.0) becomes 0 rather
        /// than -150.
        /// </summary>
        private void OdectiMinuty(object sender, EventArgs e)
        {
            CyclistStatistics c = (CyclistStatistics)(((Button)sender).Tag);

            c.Time -= 600;
            c.Time = Math.Max(c.Time, 0);
            c.Controls.name.ForeColor = Color.Black;
            c.Controls.time.Text = PrevedIntNaFormatCasu(c.Time);

        }

        /// <summary>
        /// Subtracts one second (10 tenths), clamped at zero.
        /// </summary>
        private void OdectiSekundy(object sender, EventArgs e)
        {
            CyclistStatistics c = (CyclistStatistics)(((Button)sender).Tag);

            c.Time -= 10;
            c.Time = Math.Max(c.Time, 0);
            c.Controls.name.ForeColor = Color.Black;
            c.Controls.time.Text = PrevedIntNaFormatCasu(c.Time);

        }

        /// <summary>
        /// Adds one second (10 tenths).
        /// </summary>
        private void PrictiSekundy(object sender, EventArgs e)
        {
            CyclistStatistics c = (CyclistStatistics)(((Button)sender).Tag);

            c.Time += 10;
            c.Controls.name.ForeColor = Color.Black;
            c.Controls.time.Text = PrevedIntNaFormatCasu(c.Time);
        }

        /// <summary>
        /// Subtracts one tenth, clamped at zero.
        /// </summary>
        private void OdectiDesetiny(object sender, EventArgs e)
        {
            CyclistStatistics c = (CyclistStatistics)(((Button)sender).Tag);

            c.Time -= 1;
            c.Time = Math.Max(c.Time, 0);
            c.Controls.name.ForeColor = Color.Black;
            c.Controls.time.Text = PrevedIntNaFormatCasu(c.Time);

        }

        /// <summary>
        /// Adds one tenth.
        /// </summary>
        private void PrictiDesetiny(object sender, EventArgs e)
        {
            CyclistStatistics c = (CyclistStatistics)(((Button)sender).Tag);

            c.Time += 1;
            c.Controls.name.ForeColor = Color.Black;
            c.Controls.time.Text = PrevedIntNaFormatCasu(c.Time);
        }

        /// <summary>
        /// Adds ten seconds (100 tenths); example: 95 (00:00:09.5) becomes 195 (00:00:19.5).
        /// </summary>
        private void PrictiDesitky(object sender, EventArgs e)
        {
            CyclistStatistics c = (CyclistStatistics)(((Button)sender).Tag);

            c.Time += 100;
            c.Controls.name.ForeColor = Color.Black;
            c.Controls.time.Text = PrevedIntNaFormatCasu(c.Time);
        }

        /// <summary>
        /// Subtracts ten seconds and clamps at zero, so 60 becomes 0.
        /// </summary>
        private void OdectiDesitky(object sender, EventArgs e)
        {
            CyclistStatistics c = (CyclistStatistics)(((Button)sender).Tag);

            c.Time -= 100;
            c.Time = Math.Max(c.Time, 0);
            c.Controls.name.ForeColor = Color.Black;
            c.Controls.time.Text = PrevedIntNaFormatCasu(c.Time);
        }

        /// <summary>
        /// Rebuilds TeamsList as exactly ten slots where slot i holds the team whose Place is i and
        /// empty slots hold null. It walks the loaded list in order, so that list is expected to be
        /// sorted by Place, and it reads TeamsList[0] before any count check, so at least one team
        /// must be loaded. Example: Places 0, 2 and 5 give [T0, null, T2, null, null, T5, null,
        /// null, null, null].
        /// </summary>
        private void ReviseTeamList()
        {
            List<Team> list = new List<Team>();
            int dbcounter = 0;

            for (int i = 0; i < 10; i++)
            {
                // A team whose Place is beyond the current slot leaves this slot empty; otherwise
                // the team takes the slot and the walk moves on to the next loaded team.
                if (TeamsList[dbcounter].Place > i)
                {
                    list.Add(null);
                    
                }
                else
                {
                    list.Add(TeamsList[dbcounter]);
                    dbcounter++;

                    // Stops once every loaded team has a slot; teams that do not fit within the
                    // ten slots are left out.
                    if (dbcounter >= TeamsList.Count)
                    {
                        break;
                    }
                }
            }

            // Pads to ten so slot indexes 0 to 9 exist for every reader.
            while (list.Count != 10)
            {
                list.Add(null);
            }

            TeamsList = list;
        }

        /// <summary>
        /// Creates this stage's statistics records once. For the first stage every cyclist of every
        /// team starts at zero; for later stages each record carries over the previous stage's
        /// mountain and sprint sums and total time, with bonus time taken off the total when the
        /// game uses bonuses.
        /// </summary>
        private void GenerujGameStageData()
        { 
            //if the first stage, generate stage data base on cyclist list
            List<CyclistStatistics> stats = null;
                
            //if not the first stage, load data from the previous stage
            if (gstage.Order != 0)
            {                
                // Uses _gameStages, so Load must have loaded it before calling this.
                stats = CyclistStatistics.VratStatistikyCyklistuEtapyHry(_gameStages[gstage.Order - 1].ID, gstage.GameID);
            }

            // Also taken if the lookup itself returns null.
            if (stats == null) // null when 0 order
            {                
                foreach (Team t in TeamsList)
                {
                    if (t != null)
                    {
                        foreach (Cyclist c in t.Cyclists)
                        {
                            CyclistStatistics.PripravStatistiky(c.ID, gstage.ID, 0, 0, 0);
                        }
                    }
                }
            }
            else  //create next stage from old stage, keep the BONIFICATION
            {                
                // Sorted by RadicTime so the first three entries are the ones that earn the 200,
                // 120 and 80 tenth bonuses below.
                stats.Sort(new RadicTime()); 

                // Without bonuses the previous sums and total are carried over unchanged.
                if (!game.Bonif)
                {
                    foreach (CyclistStatistics cs in stats)
                    {
                        CyclistStatistics.PripravStatistiky(cs.CyclistID, gstage.ID, cs.MSUM, cs.SSUM, cs.TotalTime);
                    }
                }
                else
                {
                    foreach (CyclistStatistics cs in stats)
                    {
                        // secondMeasure is the placing bonus in tenths: 200 (20 s) for the first
                        // record, 120 (12 s) for the second, 80 (8 s) for the third, 0 otherwise;
                        // each later check only runs when no bonus matched yet and the list is
                        // long enough.
                        int secondMeasure = 0;
                        if (stats.Count > 0)
                        {
                            secondMeasure = cs.CyclistID == stats[0].CyclistID ? 200 : 0;
                        }
                        if (stats.Count > 1 && secondMeasure == 0)
                        {
                            secondMeasure = cs.CyclistID == stats[1].CyclistID ? 120 : 0;
                        }
                        if (stats.Count > 2 && secondMeasure == 0)
                        {
                            secondMeasure = cs.CyclistID == stats[2].CyclistID ? 80 : 0;
                        }

                        // Each point of S1 to S3 also takes one second (10 tenths) off. Example:
                        // TotalTime 50000, S1 + S2 + S3 = 5, second place: 50000 - 50 - 120 =
                        // 49830 is carried into the new stage.
                        CyclistStatistics.PripravStatistiky(cs.CyclistID, gstage.ID, cs.MSUM, cs.SSUM, (cs.TotalTime - (cs.S1 + cs.S2 + cs.S3) * 10 - secondMeasure));
                    
                    }
                }
            }
        }

        /// <summary>
        /// Returns the team with the given ID from the ten-slot TeamsList, skipping null slots.
        /// There is no bound check, so an ID that is not in the list runs past the end and throws.
        /// </summary>
        private Team VratTym(int idTymu)
        {
            int i = 0;
            while (TeamsList[i] == null || TeamsList[i].ID != idTymu)
            {
                i++;
            }

            return TeamsList[i];
        }

        /// <summary>
        /// Stage tab: restores the stage panel that matches this stage type and shows the jump
        /// selector again.
        /// </summary>
        private void btnStage_Click(object sender, EventArgs e)
        {
            DeselectAllTabs();
            SchovejPanely();
            btnStage.BackgroundImage = BradeLia.Properties.Resources.tabNormalSelected;
            SchovejPanely();
            jumpToStageIndex.Visible = true;

            if (!gstage.StageO.TimeTrial)
            {
                pnlNormal.Visible = true;
            }
            else
            {
                pnlTimeTrial.Visible = true;
            }

        }

        /// <summary>
        /// Sprint tab: shows the shirt panel with the green image and rebuilds its list. Like the
        /// other ranking tabs it reads lists filled by PresortStatistics, so it only has content on
        /// finished stages, where the tab is enabled.
        /// </summary>
        private void btnSprint_Click(object sender, EventArgs e)
        {
            DeselectAllTabs();
            btnSprint.BackgroundImage = BradeLia.Properties.Resources.tabGreenSelected;
            SchovejPanely();
            pnlShirts.Visible = true;
            pbShirt.Image = BradeLia.Properties.Resources.GreenShirt;
            lblShirtName.Text = Lang.Sprint;

            // Wait cursor while the list is rebuilt.
            Cursor = Cursors.WaitCursor;
            GenerateGreen();
            Cursor = Cursors.Default;

        }

        /// <summary>
        /// Mountain tab: same pattern as the sprint tab, listing MountainSortedStatistics with MSUM
        /// points.
        /// </summary>
        private void btnMountain_Click(object sender, EventArgs e)
        {
            DeselectAllTabs();
            btnMountain.BackgroundImage = BradeLia.Properties.Resources.tabDottedSelected;
            SchovejPanely();
            pnlShirts.Visible = true;
            pbShirt.Image = BradeLia.Properties.Resources.DottedShirt;
            lblShirtName.Text = Lang.Mountain;

            Cursor = Cursors.WaitCursor;
            GenerateDotted();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// U25 tab: same pattern, listing only cyclists flagged U25 with their times and gaps to
        /// the best of them.
        /// </summary>
        private void btnU25_Click(object sender, EventArgs e)
        {
            DeselectAllTabs();
            btnU25.BackgroundImage = BradeLia.Properties.Resources.tabWhiteSelected;
            SchovejPanely();
            pnlShirts.Visible = true;
            pbShirt.Image = BradeLia.Properties.Resources.WhiteShirt;
            lblShirtName.Text = Lang.U25;
            Cursor = Cursors.WaitCursor;
            GenerateWhite();
            Cursor = Cursors.Default;

        }

        /// <summary>
        /// Teams tab: shows pnlTeams and adds the team rows; GenerateTeams also runs once in Load
        /// for finished stages.
        /// </summary>
        private void btnTeams_Click(object sender, EventArgs e)
        {
            DeselectAllTabs();
            SchovejPanely();
            pnlTeams.Visible = true;
            btnTeams.BackgroundImage = BradeLia.Properties.Resources.tabNormalSelected;
            lblTymyTitle.Text = Lang.Teams;
            Cursor = Cursors.WaitCursor;
            GenerateTeams();  //generates pnlTeamList
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Total tab: same shirt-panel pattern, listing TotalSortedStatistics with times and gaps
        /// to the leader.
        /// </summary>
        private void btnTotalRanking_Click(object sender, EventArgs e)
        {
            DeselectAllTabs();
            btnTotalRanking.BackgroundImage = BradeLia.Properties.Resources.tabYellowSelected;
            SchovejPanely();
            pnlShirts.Visible = true;
            pbShirt.Image = BradeLia.Properties.Resources.YellowShirt;
            lblShirtName.Text = Lang.TotalRanking;
            Cursor = Cursors.WaitCursor;
            GenerateTotal();
            Cursor = Cursors.Default;

        }

        /// <summary>
        /// Hides all four content panels and the jump selector; callers then show just the one they
        /// need.
        /// </summary>
        public void SchovejPanely()
        {
            jumpToStageIndex.Visible = false;

            pnlNormal.Visible = false;
            pnlShirts.Visible = false;
            pnlTeams.Visible = false;
            pnlTimeTrial.Visible = false;
        }

        /// <summary>
        /// Resets every tab to its deselected image so the caller can mark the chosen one as
        /// selected.
        /// </summary>
        private void DeselectAllTabs()
        {
            btnTotalRanking.BackgroundImage = BradeLia.Properties.Resources.tabYellowDeselected;
            btnTeams.BackgroundImage = BradeLia.Properties.Resources.tabNormalDeselected;
            btnU25.BackgroundImage = BradeLia.Properties.Resources.tabWhiteDeselected;
            btnMountain.BackgroundImage = BradeLia.Properties.Resources.tabDottedDeselected;
            btnSprint.BackgroundImage = BradeLia.Properties.Resources.tabGreenDeselected;
            btnStage.BackgroundImage = BradeLia.Properties.Resources.tabNormalDeselected;
        }

        private void pnlNormal_Paint(object sender, PaintEventArgs e)
        {

        }

        //function to parse int time to system time string
        private string PrevedIntNaFormatCasu(int time)
        {
            // Formats tenths of a second as hh:mm:ss.t, peeling values from the right: tenths,
            // then seconds, minutes and hours. Example: 37255 gives tenth 5, then 3725 s gives
            // seconds 05, 62 min gives minutes 02 and 1 hour, so 01:02:05.5. Hours are not
            // wrapped, so 100 hours or more print three hour digits.
            string stringCas = "";
            stringCas += string.Format("{0:0}", time % 10);
            time = time / 10;
            stringCas = string.Format("{0:00}", time % 60) + "." + stringCas;
            time = time / 60;
            stringCas = string.Format("{0:00}", time % 60) + ":" + stringCas;
            time = time / 60;
            stringCas = string.Format("{0:00}", time) + ":" + stringCas;
            return stringCas;

        }

        /// <summary>
        /// Same layout as PrevedIntNaFormatCasu, used for ranking views, gaps and printing; the
        /// hour part comes from a two-digit format. Example: 5 gives 00:00:00.5.
        /// </summary>
        private string PrevedIntNaFormatCasuLong(int time)
        {
            string stringCas = "";
            stringCas += string.Format("{0:0}", time % 10);
            time = time / 10;
            stringCas = string.Format("{0:00}", time % 60) + "." + stringCas;
            time = time / 60;
            stringCas = string.Format("{0:00}", time % 60) + ":" + stringCas;
            time = time / 60;
            string stringCasL = string.Format("{0:00}", time);
            if (stringCasL.Length < 2)
            {
                stringCasL = "0" + stringCasL;
            }
            stringCas = stringCasL + ":" + stringCas;
            return stringCas;
        }

        /// <summary>
        /// Finishes the stage: point boxes are parsed first, stage times are then derived, every
        /// record is saved, the stage is marked finished and reopened in a new window. Any parse
        /// failure shows Lang.InputError and returns before anything is saved, though records
        /// parsed earlier keep their new values in memory.
        /// </summary>
        private void btnContinue_Click(object sender, EventArgs e)  //user clicked on FINAL
        {
            foreach (CyclistStatistics c in CyclistStatisticsList)  //parress into user inputed objects
            {
                try
                {
                    // Time-trial rows have no S1 to S3 or M boxes, so those fields become 0; sf
                    // exists in both layouts.
                    if (c.Controls.s1 != null)
                        c.S1 = Int32.Parse(c.Controls.s1.Text);
                    else c.S1 = 0;
                    if (c.Controls.s2 != null)
                        c.S2 = Int32.Parse(c.Controls.s2.Text);
                    else c.S2 = 0;
                    if (c.Controls.s3 != null)
                        c.S3 = Int32.Parse(c.Controls.s3.Text);
                    else c.S3 = 0;
                    if (c.Controls.sf != null)
                        c.SF = Int32.Parse(c.Controls.sf.Text);
                    else c.SF = 0;
                    if (c.Controls.m1 != null)
                        c.M1 = Int32.Parse(c.Controls.m1.Text);
                    else c.M1 = 0;
                    if (c.Controls.m2 != null)
                        c.M2 = Int32.Parse(c.Controls.m2.Text);
                    else c.M2 = 0;
                    if (c.Controls.m3 != null)
                        c.M3 = Int32.Parse(c.Controls.m3.Text);
                    else c.M3 = 0;
                    if (c.Controls.m4 != null)
                        c.M4 = Int32.Parse(c.Controls.m4.Text);
                    else c.M4 = 0;
                }
                catch
                {
                    MessageBox.Show(Lang.InputError);
                    return;
                }
            }


            // Time trials: the stage time is the adjusted clock plus a fixed 30000 tenths (50
            // minutes); for Tour games the clock started at the running total, so that total is
            // taken back out. Example, non-Tour: a clock of 00:03:12.4 is 1924, so Time becomes
            // 31924.
            if (gstage.StageO.TimeTrial)
            {
                foreach (CyclistStatistics c in CyclistStatisticsList)
                {
                    c.Time = PrevedFormatCasuNaInt(c.Controls.time.Text) + 30000;
                    // Reads the backing field; for an unfinished time trial Load has already read
                    // the game property while building the time boxes, which loads the game if
                    // none was passed in.
                    if (_game.Type == GameType.Tour)
                    {
                        c.Time = c.Time - c.TimeTrialCheckTime;
                    }
                }
            }
            else
            {
                //find the first cyclist with an entered time
                int k = 0;

                // Road stages need only one absolute time: find the first row whose time box
                // differs from the all-zero text.
                while (k < CyclistStatisticsList.Count)
                {
                    if (CyclistStatisticsList[k].Controls.time.Text != "00:00:00.0")
                    {
                        break;
                    }
                    k++;
                }
                
                //no time entered
                if (k >= CyclistStatisticsList.Count)
                {
                    // No row has a time, so nothing can be derived.
                    MessageBox.Show(Lang.InputError);
                    return;
                }

                // The first timed row becomes the reference and its loss is forced to 0, whatever
                // was typed there.
                int timeCompetitor = PrevedFormatCasuNaInt(CyclistStatisticsList[k].Controls.time.Text);
                CyclistStatisticsList[k].Controls.loss.Text = "0";

                foreach (CyclistStatistics c in CyclistStatisticsList)
                {
                    int loss;
                    if (!Int32.TryParse(c.Controls.loss.Text, out loss))
                    {
                        MessageBox.Show(Lang.InputError);
                        return;
                    }
                    // Each stage time is the reference plus loss in seconds. Example: reference
                    // 04:30:00.0 is 162000 tenths, loss 12 gives 162120; time boxes of the other
                    // rows are not read.
                    c.Time = timeCompetitor + loss * 10;
                }
            }

            // Statistics are written only after every row has parsed, so an input error leaves
            // stored data as it was.
            foreach (CyclistStatistics c in CyclistStatisticsList)
            {
                //DB: statistics Update
                c.AktualizujStatistiky();
            }
            // The new window loads the same stage from the saved data; this one closes right
            // after, so the hidden finish button only matters until Close.
            gstage.SetFinished();

            btnFinishNormal.Visible = false;

            frmManagerMain f = new frmManagerMain(game, gstage);
            f.Show();
            this.Close();
        }

        /// <summary>
        /// Parses hh:mm:ss.t back to tenths, the inverse of PrevedIntNaFormatCasu: 01:02:05.5 gives
        /// 36000 + 1200 + 50 + 5 = 37255. It expects exactly that shape; a text without the colons
        /// or the dot makes an index or Parse call throw.
        /// </summary>
        public int PrevedFormatCasuNaInt(string form)
        {
            string[] cas = form.Split(':');
            string[] ssdd = cas[cas.Length - 1].Split('.');

            return (Int32.Parse(cas[0]) * 36000) + (Int32.Parse(cas[1]) * 600) + (Int32.Parse(ssdd[0]) * 10) + Int32.Parse(ssdd[1]);
        }

        /// <summary>
        /// Fills the ranking lists for a finished stage and adds each cyclist's time to its team.
        /// It appends and accumulates, so it must run once per form: a second call would duplicate
        /// every list entry and add the team times again.
        /// </summary>
        public void PresortStatistics(bool timeTrial)
        {
            foreach (CyclistStatistics c in CyclistStatisticsList)
            {
                TotalSortedStatistics.Add(c);
                YellowSortedStatistics.Add(c);
                // Only cyclists flagged U25 enter the U25 list; every other list gets every
                // record.
                if (c.CyclistO.U25)
                {
                    U25SortedStatistics.Add(c);
                }
                SprintSortedStatistics.Add(c);
                MountainSortedStatistics.Add(c);
            }

            // YellowSortedStatistics, in RadicTime order, decides the bonus places: its first
            // three cyclists get 200, 120 and 80 tenths off in every bonus calculation of this
            // form.
            YellowSortedStatistics.Sort(new RadicTime());

            {
                // The comparer is given the IDs of the first three by RadicTime; it is used below
                // for the U25 and total lists when bonuses are on.
                RadicTotalBonif d = new RadicTotalBonif();
                if (YellowSortedStatistics.Count > 0)
                    d.first = YellowSortedStatistics[0].CyclistID;
                if (YellowSortedStatistics.Count > 1)
                    d.second = YellowSortedStatistics[1].CyclistID;
                if (YellowSortedStatistics.Count > 2)
                    d.third = YellowSortedStatistics[2].CyclistID;

                
                // Adds each cyclist's total, bonus-adjusted when the game uses bonuses, to its
                // team's TotalTime in TeamsList, on top of whatever value the team already holds.
                foreach (CyclistStatistics c in CyclistStatisticsList)
                {
                    int teamId = 0;
                    // Finds the cyclist's slot in the ten-slot list; if none matches, teamId stays
                    // 0 and slot 0 receives the time.
                    for (int i = 0; i < TeamsList.Count; i++)
                    {
                        if (TeamsList[i] != null && c.CyclistO.TeamID == TeamsList[i].ID)
                        {
                            teamId = i;
                            break;
                        }
                    }

                    if (!game.Bonif)
                    {
                        TeamsList[teamId].TotalTime += c.TotalTime;
                    }
                    else
                    {
                        int secondMeasure = 0;
                        if (CyclistStatisticsList.Count > 0)
                        {
                            secondMeasure = c.CyclistID == YellowSortedStatistics[0].CyclistID ? 200 : 0;
                        }
                        if (CyclistStatisticsList.Count > 1 && secondMeasure == 0)
                        {
                            secondMeasure = c.CyclistID == YellowSortedStatistics[1].CyclistID ? 120 : 0;
                        }
                        if (CyclistStatisticsList.Count > 2 && secondMeasure == 0)
                        {
                            secondMeasure = c.CyclistID == YellowSortedStatistics[2].CyclistID ? 80 : 0;
                        }

                        // Example with bonuses: TotalTime 80000, S1 to S3 summing to 3, third by
                        // RadicTime: 80000 - 30 - 80 = 79890 is added to the team.
                        TeamsList[teamId].TotalTime += (c.TotalTime - ((c.S1 + c.S2 + c.S3) * 10) - secondMeasure);
                    }

                   
                }

                

                // Sprint and mountain orders come from their own comparers, whatever the bonus
                // setting.
                SprintSortedStatistics.Sort(new RadicSprint());
                MountainSortedStatistics.Sort(new RadicMountain());

                // Without bonuses the U25 and total lists use RadicTotal; with bonuses they use
                // the comparer prepared above.
                if (!game.Bonif)
                {
                    U25SortedStatistics.Sort(new RadicTotal());
                }
                else
                {
                    U25SortedStatistics.Sort(d);
                }

                // Only real teams are ranked; the null slots from ReviseTeamList are skipped.
                foreach (Team t in TeamsList)
                {
                    if (t != null)
                    {
                        TeamSorted.Add(t);
                    }
                }

                TeamSorted.Sort(new RadicTeams());

                if (!game.Bonif)
                {
                    TotalSortedStatistics.Sort(new RadicTotal());
                }
                else
                {
                    TotalSortedStatistics.Sort(d);
                }


                // Called at the end of the ranking setup; GenerujTisk has an empty body.
                GenerujTisk();
            }

        }

        private void GenerujTisk()
        {

        }

        /// <summary>
        /// Rebuilds the shirt list as the sprint ranking: one read-only row per record in
        /// SprintSortedStatistics with rank, name, flag, bib number, team shortcut and SSUM points,
        /// 21 pixels per row.
        /// </summary>
        public void GenerateGreen()
        {
            // Clears the rows of the previous tab, since all three shirt views and the total view
            // share pnlShirtList.
            pnlShirtList.Controls.Clear();

            int index = 0;
            foreach (CyclistStatistics c in SprintSortedStatistics)
            {
                TextBox numT = new TextBox();
                numT.BackColor = Color.FromArgb(165, 95, 39);
                numT.BorderStyle = BorderStyle.None;
                numT.Font = new Font("Handel Gothic AT", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                numT.ForeColor = Color.White;
                numT.Location = new Point(5, 3 + index * 21);
                numT.Name = "numH" + index;
                numT.Size = new Size(25, 20);
                numT.TabIndex = 0;
                numT.Text = (index + 1) + ".";
                numT.TextAlign = HorizontalAlignment.Center;
                pnlShirtList.Controls.Add(numT);

                TextBox nameT = new TextBox();
                nameT.BackColor = Color.FromArgb(237, 160, 52);
                nameT.BorderStyle = BorderStyle.None;
                nameT.Font = new Font("Handel Gothic AT", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                nameT.ForeColor = Color.Black;
                nameT.Location = new Point(33, 3 + index * 21);
                nameT.Name = "nameH" + index;
                nameT.Size = new Size(196, 20);
                nameT.TabIndex = 1;
                nameT.Text = c.CyclistO.FullName;
                nameT.TextAlign = HorizontalAlignment.Center;
                pnlShirtList.Controls.Add(nameT);
                // Points Controls.name at this new box, replacing the stage-row name box stored by
                // Load; recolouring through Controls.name afterwards reaches this box instead.
                c.Controls.name = nameT;

                PictureBox countryT = new PictureBox();
                countryT.BackColor = Color.FromArgb(165, 95, 39);
                countryT.BorderStyle = BorderStyle.None;
                countryT.Font = new Font("Handel Gothic AT", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                countryT.ForeColor = Color.White;
                countryT.Location = new Point(232, 3 + index * 21);
                countryT.Name = "countryH" + index;
                countryT.Size = new Size(35, 20);
                countryT.TabIndex = 2;
                countryT.Tag = Country.VratZemi(c.CyclistO.CountryID);
                countryT.Image = ((Country)countryT.Tag).FlagSm;
                pnlShirtList.Controls.Add(countryT);

                TextBox teamT = new TextBox();
                teamT.BackColor = Color.FromArgb(165, 95, 39);
                teamT.BorderStyle = BorderStyle.None;
                teamT.Font = new Font("Handel Gothic AT", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                teamT.ForeColor = Color.White;
                teamT.Location = new Point(392, 3 + index * 21);
                teamT.Name = "teamH" + index;
                teamT.Size = new Size(50, 20);
                teamT.TabIndex = 4;
                teamT.Tag = VratTym(c.CyclistO.TeamID);
                teamT.Text = ((Team)teamT.Tag).Shortcut;
                teamT.TextAlign = HorizontalAlignment.Center;
                pnlShirtList.Controls.Add(teamT);

                TextBox numberT = new TextBox();
                numberT.BackColor = Color.White;
                numberT.BorderStyle = BorderStyle.None;
                numberT.Font = new Font("Handel Gothic AT", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                numberT.ForeColor = Color.Black;
                numberT.Location = new Point(270, 3 + index * 21);
                numberT.Name = "numberH" + index;
                numberT.Size = new Size(29, 20);
                numberT.TabIndex = 21;
                numberT.Text = (c.Number).ToString();
                numberT.TextAlign = HorizontalAlignment.Center;
                pnlShirtList.Controls.Add(numberT);


                TextBox pointsT = new TextBox();
                pointsT.BackColor = Color.FromArgb(237, 160, 52);
                pointsT.BorderStyle = BorderStyle.None;
                pointsT.Font = new System.Drawing.Font("Courier New", 13, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                pointsT.Location = new Point(302, 3 + index * 21);
                pointsT.Name = "pointsH" + index;
                pointsT.Size = new Size(98, 20);
                pointsT.TabIndex = 3;
                pointsT.TextAlign = HorizontalAlignment.Center;
                // SSUM, the sprint sum that GenerujGameStageData carries from stage to stage, is
                // the points column.
                pointsT.Text = c.SSUM.ToString();
                pnlShirtList.Controls.Add(pointsT);
                pointsT.ReadOnly = true;
                numberT.ReadOnly = true;
                nameT.ReadOnly = true;
                numT.ReadOnly = true;
                teamT.ReadOnly = true;

                index++;
            }
        }

        /// <summary>
        /// Mountain ranking: same row layout as GenerateGreen, from MountainSortedStatistics with
        /// MSUM as the points column; unlike GenerateGreen it leaves Controls.name as it is.
        /// </summary>
        public void GenerateDotted()
        {
            pnlShirtList.Controls.Clear();

            int index = 0;
            foreach (CyclistStatistics c in MountainSortedStatistics)
            {
                TextBox numT = new TextBox();
                numT.BackColor = Color.FromArgb(165, 95, 39);
                numT.BorderStyle = BorderStyle.None;
                numT.Font = new Font("Handel Gothic AT", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                numT.ForeColor = Color.White;
                numT.Location = new Point(5, 3 + index * 21);
                numT.Name = "numS" + index;
                numT.Size = new Size(25, 20);
                numT.TabIndex = 0;
                numT.Text = (index + 1) + ".";
                numT.TextAlign = HorizontalAlignment.Center;
                pnlShirtList.Controls.Add(numT);

                TextBox nameT = new TextBox();
                nameT.BackColor = Color.FromArgb(237, 160, 52);
                nameT.BorderStyle = BorderStyle.None;
                nameT.Font = new Font("Handel Gothic AT", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                nameT.ForeColor = Color.Black;
                nameT.Location = new Point(33, 3 + index * 21);
                nameT.Name = "nameS" + index;
                nameT.Size = new Size(196, 20);
                nameT.TabIndex = 1;
                nameT.Text = c.CyclistO.FullName;
                nameT.TextAlign = HorizontalAlignment.Center;
                pnlShirtList.Controls.Add(nameT);

                PictureBox countryT = new PictureBox();
                countryT.BackColor = Color.FromArgb(165, 95, 39);
                countryT.BorderStyle = BorderStyle.None;
                countryT.Font = new Font("Handel Gothic AT", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                countryT.ForeColor = Color.White;
                countryT.Location = new Point(232, 3 + index * 21);
                countryT.Name = "countryS" + index;
                countryT.Size = new Size(35, 20);
                countryT.TabIndex = 2;
                countryT.Tag = Country.VratZemi(c.CyclistO.CountryID);
                countryT.Image = ((Country)countryT.Tag).FlagSm;
                pnlShirtList.Controls.Add(countryT);

                TextBox teamT = new TextBox();
                teamT.BackColor = Color.FromArgb(165, 95, 39);
                teamT.BorderStyle = BorderStyle.None;
                teamT.Font = new Font("Handel Gothic AT", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                teamT.ForeColor = Color.White;
                teamT.Location = new Point(392, 3 + index * 21);
                teamT.Name = "teamS" + index;
                teamT.Size = new Size(50, 20);
                teamT.TabIndex = 4;
                teamT.Tag = VratTym(c.CyclistO.TeamID);
                teamT.Text = ((Team)teamT.Tag).Shortcut;
                teamT.TextAlign = HorizontalAlignment.Center;
                pnlShirtList.Controls.Add(teamT);

                TextBox numberT = new TextBox();
                numberT.BackColor = Color.White;
                numberT.BorderStyle = BorderStyle.None;
                numberT.Font = new Font("Handel Gothic AT", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                numberT.ForeColor = Color.Black;
                numberT.Location = new Point(270, 3 + index * 21);
                numberT.Name = "numberS" + index;
                numberT.Size = new Size(29, 20);
                numberT.TabIndex = 21;
                numberT.Text = (c.Number).ToString();
                numberT.TextAlign = HorizontalAlignment.Center;
                pnlShirtList.Controls.Add(numberT);

                TextBox pointsT = new TextBox();
                pointsT.BackColor = Color.FromArgb(237, 160, 52);
                pointsT.BorderStyle = BorderStyle.None;
                pointsT.Font = new System.Drawing.Font("Courier New", 13, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                pointsT.Location = new Point(302, 3 + index * 21);
                pointsT.Name = "pointsS" + index;
                pointsT.TextAlign = HorizontalAlignment.Center;
                pointsT.Size = new Size(98, 20);
                pointsT.TabIndex = 3;
                pointsT.Text = c.MSUM.ToString();
                pnlShirtList.Controls.Add(pointsT);
                pointsT.ReadOnly = true;
                numberT.ReadOnly = true;
                nameT.ReadOnly = true;
                numT.ReadOnly = true;
                teamT.ReadOnly = true;

                index++;
            }
        }

        /// <summary>
        /// U25 ranking with times and gaps: each row shows the cyclist's total (bonus-adjusted when
        /// bonuses are on) and, from the second row on, the gap to the first U25 rider. Nothing is
        /// drawn when no cyclist is flagged U25.
        /// </summary>
        public void GenerateWhite()
        {
            pnlShirtList.Controls.Clear();

            //time of first y
            if (U25SortedStatistics.Count > 0)
            {
                int yTime = 0;
                if (game.Bonif)
                {
                    // The first U25 rider's reference time gets the same placing bonus it would
                    // get elsewhere, looked up against the RadicTime top three in
                    // YellowSortedStatistics.
                    int secondMeasure = U25SortedStatistics[0].CyclistID == YellowSortedStatistics[0].CyclistID ? 200 : 0;
                    if (YellowSortedStatistics.Count > 1 && secondMeasure == 0)
                    {
                        secondMeasure = U25SortedStatistics[0].CyclistID == YellowSortedStatistics[1].CyclistID ? 120 : 0;
                    }
                    if (YellowSortedStatistics.Count > 2 && secondMeasure == 0)
                    {
                        secondMeasure = U25SortedStatistics[0].CyclistID == YellowSortedStatistics[2].CyclistID ? 80 : 0;
                    }

                    // Example: TotalTime 90000, S1 to S3 summing to 2, not in the top three: 90000
                    // - 20 - 0 = 89980.
                    yTime = U25SortedStatistics[0].TotalTime - ((U25SortedStatistics[0].S1 + U25SortedStatistics[0].S2 + U25SortedStatistics[0].S3) * 10) - secondMeasure;
                }
                else
                {
                    yTime = U25SortedStatistics[0].TotalTime;
                }

                int index = 0;
                foreach (CyclistStatistics c in U25SortedStatistics)
                {
                    TextBox numT = new TextBox();
                    numT.BackColor = Color.FromArgb(165, 95, 39);
                    numT.BorderStyle = BorderStyle.None;
                    numT.Font = new Font("Handel Gothic AT", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                    numT.ForeColor = Color.White;
                    numT.Location = new Point(5, 3 + index * 21);
                    numT.Name = "num" + index;
                    numT.Size = new Size(25, 20);
                    numT.TabIndex = 0;
                    numT.Text = (index + 1) + ".";
                    numT.TextAlign = HorizontalAlignment.Center;
                    pnlShirtList.Controls.Add(numT);

                    TextBox nameT = new TextBox();
                    nameT.BackColor = Color.FromArgb(237, 160, 52);
                    nameT.BorderStyle = BorderStyle.None;
                    nameT.Font = new Font("Handel Gothic AT", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                    nameT.ForeColor = Color.Black;
                    nameT.Location = new Point(33, 3 + index * 21);
                    nameT.Name = "name" + index;
                    nameT.Size = new Size(196, 20);
                    nameT.TabIndex = 1;
                    nameT.Text = c.CyclistO.FullName;
                    nameT.TextAlign = HorizontalAlignment.Center;
                    pnlShirtList.Controls.Add(nameT);

                    PictureBox countryT = new PictureBox();
                    countryT.BackColor = Color.FromArgb(165, 95, 39);
                    countryT.BorderStyle = BorderStyle.None;
                    countryT.Font = new Font("Handel Gothic AT", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                    countryT.ForeColor = Color.White;
                    countryT.Location = new Point(232, 3 + index * 21);
                    countryT.Name = "country" + index;
                    countryT.Size = new Size(35, 20);
                    countryT.TabIndex = 2;
                    countryT.Tag = Country.VratZemi(c.CyclistO.CountryID);
                    countryT.Image = ((Country)countryT.Tag).FlagSm;
                    pnlShirtList.Controls.Add(countryT);

                    TextBox teamT = new TextBox();
                    teamT.BackColor = Color.FromArgb(165, 95, 39);
                    teamT.BorderStyle = BorderStyle.None;
                    teamT.Font = new Font("Handel Gothic AT", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                    teamT.ForeColor = Color.White;
                    teamT.Location = new Point(558, 3 + index * 21);
                    teamT.Name = "team" + index;
                    teamT.Size = new Size(50, 20);
                    teamT.TabIndex = 4;
                    teamT.Tag = VratTym(c.CyclistO.TeamID);
                    teamT.Text = ((Team)teamT.Tag).Shortcut;
                    teamT.TextAlign = HorizontalAlignment.Center;
                    pnlShirtList.Controls.Add(teamT);

                    TextBox numberT = new TextBox();
                    numberT.BackColor = Color.White;
                    numberT.BorderStyle = BorderStyle.None;
                    numberT.Font = new Font("Handel Gothic AT", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                    numberT.ForeColor = Color.Black;
                    numberT.Location = new Point(270, 3 + index * 21);
                    numberT.Name = "number" + index;
                    numberT.Size = new Size(29, 20);
                    numberT.TabIndex = 21;
                    numberT.Text = (c.Number).ToString();
                    numberT.TextAlign = HorizontalAlignment.Center;
                    pnlShirtList.Controls.Add(numberT);

                    // Same adjustment per row; the three checks subtract at most one bonus,
                    // because a cyclist appears once in YellowSortedStatistics.
                    int cTime = 0;
                    if (game.Bonif)
                    {
                        cTime = c.TotalTime - (c.S1 + c.S2 + c.S3) * 10;
                        cTime -= YellowSortedStatistics[0].CyclistID == c.CyclistID ? 200 : 0;
                        if (YellowSortedStatistics.Count > 1)
                        {
                            cTime -= YellowSortedStatistics[1].CyclistID == c.CyclistID ? 120 : 0;
                        }
                        if (YellowSortedStatistics.Count > 2)
                        {
                            cTime -= YellowSortedStatistics[2].CyclistID == c.CyclistID ? 80 : 0;
                        }
                    }
                    else
                    {
                        cTime = c.TotalTime;
                    }


                    MaskedTextBox maskedT = new MaskedTextBox();
                    maskedT.BackColor = Color.FromArgb(237, 160, 52);
                    maskedT.BorderStyle = BorderStyle.None;
                    maskedT.Font = new System.Drawing.Font("Courier New", 13, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                    maskedT.Location = new Point(302, 3 + index * 21);
                    maskedT.Mask = "00:00:00\\.0";
                    maskedT.Name = "time" + index;
                    maskedT.TextAlign = HorizontalAlignment.Center;
                    maskedT.Text = PrevedIntNaFormatCasuLong(cTime);
                    maskedT.Size = new Size(120, 20);
                    maskedT.TabIndex = 3;
                    pnlShirtList.Controls.Add(maskedT);


                    TextBox lossT = new TextBox();
                    lossT.BorderStyle = BorderStyle.None;
                    lossT.Font = new Font("Courier New", 13, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                    lossT.Location = new Point(425, 3 + index * 21);
                    lossT.Name = "loss" + index;
                    lossT.Size = new Size(130, 20);
                    lossT.TabIndex = 5;
                    // The first row's gap is left blank; the others show + and the difference,
                    // e.g. 90430 against 89980 gives +00:00:45.0.
                    if (index == 0)
                    {
                        lossT.Text = "";
                    }
                    else
                    {
                        lossT.Text = "+" + PrevedIntNaFormatCasuLong((cTime - yTime));
                    }
                    lossT.TextAlign = HorizontalAlignment.Center;
                    pnlShirtList.Controls.Add(lossT);

                    maskedT.ReadOnly = true;
                    numberT.ReadOnly = true;
                    nameT.ReadOnly = true;
                    numT.ReadOnly = true;
                    teamT.ReadOnly = true;
                    lossT.ReadOnly = true;

                    index++;
                }

            }
        }

        /// <summary>
        /// Adds one row per ranked team to pnlTeamList: rank, name, total time and gap to the first
        /// team. It reads TeamSorted[0] first, so TeamSorted must hold at least one team, which
        /// only PresortStatistics provides. It does not clear pnlTeamList, so each call adds a
        /// further set of rows at the same positions.
        /// </summary>
        public void GenerateTeams()
        {
            //time of first y
            int yTime = TeamSorted[0].TotalTime;
            int index = 0;
            foreach (Team t in TeamSorted)
            {
                TextBox numT = new TextBox();
                numT.BackColor = Color.FromArgb(165, 95, 39);
                numT.BorderStyle = BorderStyle.None;
                numT.Font = new Font("Handel Gothic AT", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                numT.ForeColor = Color.White;
                numT.Location = new Point(5, 3 + index * 21);
                numT.Name = "numTEAM" + index;
                numT.Size = new Size(25, 20);
                numT.TabIndex = 0;
                numT.Text = (index + 1) + ".";
                numT.TextAlign = HorizontalAlignment.Center;
                pnlTeamList.Controls.Add(numT);

                TextBox nameT = new TextBox();
                nameT.BackColor = Color.FromArgb(237, 160, 52);
                nameT.BorderStyle = BorderStyle.None;
                nameT.Font = new Font("Handel Gothic AT", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                nameT.ForeColor = Color.Black;
                nameT.Location = new Point(33, 3 + index * 21);
                nameT.Name = "nameTEAM" + index;
                nameT.Size = new Size(196, 20);
                nameT.TabIndex = 1;
                nameT.Text = t.Name;
                nameT.TextAlign = HorizontalAlignment.Center;
                pnlTeamList.Controls.Add(nameT);

                MaskedTextBox timeT = new MaskedTextBox();
                timeT.BackColor = Color.FromArgb(237, 160, 52);
                timeT.BorderStyle = BorderStyle.None;
                timeT.Font = new System.Drawing.Font("Courier New", 13, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                timeT.Location = new Point(232, 3 + index * 21);
                timeT.Mask = "00:00:00\\.0";
                timeT.Name = "timeTEAM" + index;
                timeT.Text = PrevedIntNaFormatCasuLong(t.TotalTime);
                timeT.Size = new Size(120, 20);
                timeT.TextAlign = HorizontalAlignment.Center;
                timeT.TabIndex = 3;
                pnlTeamList.Controls.Add(timeT);

                TextBox lossT = new TextBox();
                lossT.BorderStyle = BorderStyle.None;
                lossT.Font = new Font("Courier New", 13, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                lossT.Location = new Point(355, 3 + index * 21);
                lossT.Name = "loss" + index;
                lossT.Size = new Size(130, 20);
                lossT.TabIndex = 5;
                if (index == 0)
                {
                    lossT.Text = "";
                }
                else
                {
                    // Gap to the first team, e.g. 720000 against 718500 gives +00:02:30.0.
                    lossT.Text = "+" + PrevedIntNaFormatCasuLong((t.TotalTime - yTime));
                }
                lossT.TextAlign = HorizontalAlignment.Center;
                pnlTeamList.Controls.Add(lossT);


                timeT.ReadOnly = true;
                nameT.ReadOnly = true;
                numT.ReadOnly = true;
                lossT.ReadOnly = true;

                index++;
            }
        }

        /// <summary>
        /// Total ranking with times and gaps to the leader, built like GenerateWhite but from
        /// TotalSortedStatistics.
        /// </summary>
        public void GenerateTotal()
        {
            pnlShirtList.Controls.Clear();

            //time of first y
            if (TotalSortedStatistics.Count > 0)
            {
                // The leader's reference time is bonus-adjusted exactly like each row's time
                // below, so the leader's own gap works out to zero.
                int yTime = 0;
                if (game.Bonif)
                {
                    int secondMeasure = TotalSortedStatistics[0].CyclistID == YellowSortedStatistics[0].CyclistID ? 200 : 0;
                    if (YellowSortedStatistics.Count > 1 && secondMeasure == 0)
                    {
                        secondMeasure = TotalSortedStatistics[0].CyclistID == YellowSortedStatistics[1].CyclistID ? 120 : 0;
                    }
                    if (YellowSortedStatistics.Count > 2 && secondMeasure == 0)
                    {
                        secondMeasure = TotalSortedStatistics[0].CyclistID == YellowSortedStatistics[2].CyclistID ? 80 : 0;
                    }
                    yTime = TotalSortedStatistics[0].TotalTime - ((TotalSortedStatistics[0].S1 + TotalSortedStatistics[0].S2 + TotalSortedStatistics[0].S3) * 10) - secondMeasure;
                }
                else
                {
                    yTime = TotalSortedStatistics[0].TotalTime;
                }

                int index = 0;
                foreach (CyclistStatistics c in TotalSortedStatistics)
                {
                    TextBox numT = new TextBox();
                    numT.BackColor = Color.FromArgb(165, 95, 39);
                    numT.BorderStyle = BorderStyle.None;
                    numT.Font = new Font("Handel Gothic AT", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                    numT.ForeColor = Color.White;
                    numT.Location = new Point(5, 3 + index * 21);
                    numT.Name = "num" + index;
                    numT.Size = new Size(25, 20);
                    numT.TabIndex = 0;
                    numT.Text = (index + 1) + ".";
                    numT.TextAlign = HorizontalAlignment.Center;
                    numT.ReadOnly = true;
                    pnlShirtList.Controls.Add(numT);

                    TextBox nameT = new TextBox();
                    nameT.BackColor = Color.FromArgb(237, 160, 52);
                    nameT.BorderStyle = BorderStyle.None;
                    nameT.Font = new Font("Handel Gothic AT", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                    nameT.ForeColor = Color.Black;
                    nameT.Location = new Point(33, 3 + index * 21);
                    nameT.Name = "name" + index;
                    nameT.Size = new Size(196, 20);
                    nameT.TabIndex = 1;
                    nameT.Text = c.CyclistO.FullName;
                    nameT.TextAlign = HorizontalAlignment.Center;
                    nameT.ReadOnly = true;
                    pnlShirtList.Controls.Add(nameT);

                    PictureBox countryT = new PictureBox();
                    countryT.BackColor = Color.FromArgb(165, 95, 39);
                    countryT.BorderStyle = BorderStyle.None;
                    countryT.Font = new Font("Handel Gothic AT", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                    countryT.ForeColor = Color.White;
                    countryT.Location = new Point(232, 3 + index * 21);
                    countryT.Name = "country" + index;
                    countryT.Size = new Size(35, 20);
                    countryT.TabIndex = 2;
                    countryT.Tag = Country.VratZemi(c.CyclistO.CountryID);
                    countryT.Image = ((Country)countryT.Tag).FlagSm;
                    pnlShirtList.Controls.Add(countryT);

                    TextBox teamT = new TextBox();
                    teamT.BackColor = Color.FromArgb(165, 95, 39);
                    teamT.BorderStyle = BorderStyle.None;
                    teamT.Font = new Font("Handel Gothic AT", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                    teamT.ForeColor = Color.White;
                    teamT.Location = new Point(558, 3 + index * 21);
                    teamT.Name = "team" + index;
                    teamT.Size = new Size(50, 20);
                    teamT.TabIndex = 4;
                    teamT.Tag = VratTym(c.CyclistO.TeamID);
                    teamT.Text = ((Team)teamT.Tag).Shortcut;
                    teamT.ReadOnly = true;
                    teamT.TextAlign = HorizontalAlignment.Center;
                    pnlShirtList.Controls.Add(teamT);

                    TextBox numberT = new TextBox();
                    numberT.BackColor = Color.White;
                    numberT.BorderStyle = BorderStyle.None;
                    numberT.Font = new Font("Handel Gothic AT", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                    numberT.ForeColor = Color.Black;
                    numberT.Location = new Point(270, 3 + index * 21);
                    numberT.Name = "number" + index;
                    numberT.Size = new Size(29, 20);
                    numberT.TabIndex = 21;
                    numberT.Text = (c.Number).ToString();
                    numberT.ReadOnly = true;
                    numberT.TextAlign = HorizontalAlignment.Center;
                    pnlShirtList.Controls.Add(numberT);

                    int cTime = 0;
                    if (game.Bonif)
                    {
                        cTime = c.TotalTime - (c.S1 + c.S2 + c.S3) * 10;
                        cTime -= YellowSortedStatistics[0].CyclistID == c.CyclistID ? 200 : 0;
                        if (YellowSortedStatistics.Count > 1)
                        {
                            cTime -= YellowSortedStatistics[1].CyclistID == c.CyclistID ? 120 : 0;
                        }
                        if (YellowSortedStatistics.Count > 2)
                        {
                            cTime -= YellowSortedStatistics[2].CyclistID == c.CyclistID ? 80 : 0;
                        }
                    }
                    else
                    {
                        cTime = c.TotalTime;
                    }

                    TextBox lossT = new TextBox();
                    lossT.BorderStyle = BorderStyle.None;
                    lossT.Font = new Font("Courier New", 13, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                    lossT.Location = new Point(425, 3 + index * 21);
                    lossT.Name = "loss" + index;
                    lossT.Size = new Size(130, 20);
                    lossT.TabIndex = 5;
                    if (index == 0)
                    {
                        lossT.Text = "";
                    }
                    else
                    {
                        lossT.Text = "+" + PrevedIntNaFormatCasuLong((cTime - yTime));
                    }
                    lossT.TextAlign = HorizontalAlignment.Center;
                    // Stores this ranking's gap box as the record's loss control, replacing the
                    // stage-row loss box that btnContinue_Click reads; this view only has content
                    // on finished stages, where the finish buttons are hidden.
                    c.Controls.loss = lossT;
                    pnlShirtList.Controls.Add(lossT);

                    MaskedTextBox maskedT = new MaskedTextBox();
                    maskedT.BackColor = Color.FromArgb(237, 160, 52);
                    maskedT.BorderStyle = BorderStyle.None;
                    maskedT.Font = new System.Drawing.Font("Courier New", 13, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                    maskedT.Location = new Point(302, 3 + index * 21);
                    maskedT.Mask = "00:00:00\\.0";
                    maskedT.Name = "time" + index;
                    maskedT.Text = PrevedIntNaFormatCasuLong(cTime);
                    maskedT.Size = new Size(120, 20);
                    maskedT.TextAlign = HorizontalAlignment.Center;
                    maskedT.TabIndex = 3;
                    pnlShirtList.Controls.Add(maskedT);
                    maskedT.ReadOnly = true;
                    numberT.ReadOnly = true;
                    nameT.ReadOnly = true;
                    numT.ReadOnly = true;
                    teamT.ReadOnly = true;
                    lossT.ReadOnly = true;


                    index++;
                }
            }
        }
        /// <summary>
        /// Opens the previous stage at Order - 1; the button is only enabled when Order is not 0.
        /// From a finished stage the new window replaces this one; from an unfinished stage it
        /// opens alongside with its navigation hidden, so this window and its unsaved entries stay
        /// open.
        /// </summary>
        private void btnPreviousStageNormal_Click(object sender, EventArgs e)
        {

            if (gstage.Finished)
            {
                frmManagerMain previous = new frmManagerMain(game, _gameStages[(gstage.Order - 1)]);
                previous.Show();
                this.Close();
            }
            else
            {
                frmManagerMain previous = new frmManagerMain(game, _gameStages[(gstage.Order - 1)]);
                previous.Show();
                previous.btnNextStageNormal.Visible = false;
                previous.btnNextStageTime.Visible = false;
                previous.btnPreviousStageNormal.Visible =false;
                previous.btnPreviousStageTime.Visible = false;
                previous.button3.Visible = false;
                previous.button5.Visible = false;
                previous.jumpToStageIndex.Visible = false;
            }

        }



        /// <summary>
        /// On the last stage this adds a stage instead of moving: the dialog reports its choice in
        /// dlgResult, with -1 meaning nothing was chosen.
        /// </summary>
        private void btnNextStageNormal_Click(object sender, EventArgs e)
        {

            //check for last stage
            if (_gameStages.Count - 1 == gstage.Order)
            {
                frmAddStageToExisting f = new frmAddStageToExisting(game);
                f.ShowDialog();
                if (f.dlgResult != -1)
                {
                    // Built with ID 0 and Order + 1, stored through VlozGameStage and appended, so
                    // it becomes the next entry of _gameStages; this window stays open and a later
                    // click opens the new stage.
                    GameStage nextGs = new GameStage(0, game.ID, f.dlgResult, gstage.Order + 1, false, false);
                    nextGs.VlozGameStage();
                    _gameStages.Add(nextGs);
                }
            }
            else
            {
                // Not the last stage: open the next one and close this window.
                frmManagerMain next = new frmManagerMain(game, _gameStages[(gstage.Order + 1)]);
                next.Show();
                this.Close();
            }


        }

        private void lblStageNameTitle_Click(object sender, EventArgs e)
        {


        }

        private void pnlTimeTrial_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Draws one page of the six-page stage report per call, chosen by pagesPrinted: 0 stage
        /// results, 1 total ranking, 2 U25, 3 mountain, 4 sprint, 5 teams. Each page sets
        /// HasMorePages so printing calls again; fonts are created per call and disposed at the
        /// end.
        /// </summary>
        private void dokumentTisku_PrintPage(Object sender, PrintPageEventArgs e){


            Font titleFont = new Font("Handel Gothic AT", 20, FontStyle.Bold);
            Font normalFont = new Font("Handel Gothic AT", 11, FontStyle.Regular);

            switch (pagesPrinted) 
            {

                // Stage results in YellowSortedStatistics order, with 30-pixel rows starting at y
                // 100.
                case 0:

                    //HEADER
                    e.Graphics.DrawString((gstage.Order + 1).ToString() + ". " + Lang.Stage + " - " + gstage.StageO.Name, titleFont, Brushes.OrangeRed, 60, 30);

                    int line = 0;

                    Font titleStageFont = new Font("Handel Gothic AT", 13, FontStyle.Bold);

                    e.Graphics.DrawString(Lang.CyclistName, titleStageFont, Brushes.Black, 40, (line * 30) + 100);
                    e.Graphics.DrawString(Lang.Time, titleStageFont, Brushes.Black, 414, (line * 30) + 100);
                    e.Graphics.DrawString("S1", titleStageFont, Brushes.Black, 491, (line * 30) + 100);
                    e.Graphics.DrawString("S2", titleStageFont, Brushes.Black, 528, (line * 30) + 100);
                    e.Graphics.DrawString("S3", titleStageFont, Brushes.Black, 565, (line * 30) + 100);
                    e.Graphics.DrawString("SF", titleStageFont, Brushes.Black, 602, (line * 30) + 100);
                    e.Graphics.DrawString("M1", titleStageFont, Brushes.Black, 639, (line * 30) + 100);
                    e.Graphics.DrawString("M2", titleStageFont, Brushes.Black, 676, (line * 30) + 100);
                    e.Graphics.DrawString("M3", titleStageFont, Brushes.Black, 713, (line * 30) + 100);
                    e.Graphics.DrawString("M4", titleStageFont, Brushes.Black, 750, (line * 30) + 100);
                    e.Graphics.DrawString(Lang.Team, titleStageFont, Brushes.Black, 247, (line * 30) + 100);
                    e.Graphics.DrawString(Lang.Country, titleStageFont, Brushes.Black, 312, (line * 30) + 100);
                    // A rule under each row: row n's rule sits at (n + 1) * 30 + 95, five pixels
                    // above the next row's text at (n + 1) * 30 + 100.
                    e.Graphics.DrawLine(Pens.Black, 20, (line + 1 ) * 30 + 95, 800, (line + 1) *30 + 95);
                    line++;

                    foreach (CyclistStatistics c in YellowSortedStatistics)
                    {
                        e.Graphics.DrawString(line + ".", normalFont, Brushes.Black, 20, (line * 30) + 100);
                        e.Graphics.DrawString(c.CyclistO.FullName, normalFont, Brushes.Black, 40, (line * 30) + 100);
                        e.Graphics.DrawString("[" + c.Number + "]", normalFont, Brushes.Black, 210, (line * 30) + 100);
                        e.Graphics.DrawString(VratTym(c.CyclistO.TeamID).Shortcut, normalFont, Brushes.Black, 247, (line * 30) + 100);
                        e.Graphics.DrawString(Country.VratZemi(c.CyclistO.CountryID).Shortcut, normalFont, Brushes.Black, 312, (line * 30) + 100);

                        // Shows the stage time Time, not the running total.
                        e.Graphics.DrawString(PrevedIntNaFormatCasuLong(c.Time), normalFont, Brushes.Black, 392, (line * 30) + 100);
                        e.Graphics.DrawString(c.S1.ToString(), normalFont, Brushes.Black, 491, (line * 30) + 100);
                        e.Graphics.DrawString(c.S2.ToString(), normalFont, Brushes.Black, 528, (line * 30) + 100);
                        e.Graphics.DrawString(c.S3.ToString(), normalFont, Brushes.Black, 565, (line * 30) + 100);
                        e.Graphics.DrawString(c.SF.ToString(), normalFont, Brushes.Black, 602, (line * 30) + 100);
                        e.Graphics.DrawString(c.M1.ToString(), normalFont, Brushes.Black, 639, (line * 30) + 100);
                        e.Graphics.DrawString(c.M2.ToString(), normalFont, Brushes.Black, 676, (line * 30) + 100);
                        e.Graphics.DrawString(c.M3.ToString(), normalFont, Brushes.Black, 713, (line * 30) + 100);
                        e.Graphics.DrawString(c.M4.ToString(), normalFont, Brushes.Black, 750, (line * 30) + 100);
                        e.Graphics.DrawLine(Pens.Black, 20, (line + 1) * 30 + 95, 800, (line + 1) * 30 + 95);
                        line++;
                    }

                    titleStageFont.Dispose();
                    // Asks for another page; pagesPrinted is advanced at the end of the method.
                    e.HasMorePages = true;
                    break;
                case 1:
                    //time of the leader

                    int firstY = 0;
                    // Leader time for the gap column, bonus-adjusted the same way as in
                    // GenerateTotal.
                    if (game.Bonif)
                    {
                        int secondMeasure = TotalSortedStatistics[0].CyclistID == YellowSortedStatistics[0].CyclistID ? 200 : 0;
                        if (YellowSortedStatistics.Count > 1 && secondMeasure == 0)
                        {
                            secondMeasure = TotalSortedStatistics[0].CyclistID == YellowSortedStatistics[1].CyclistID ? 120 : 0;
                        }
                        if (YellowSortedStatistics.Count > 2 && secondMeasure == 0)
                        {
                            secondMeasure = TotalSortedStatistics[0].CyclistID == YellowSortedStatistics[2].CyclistID ? 80 : 0;
                        }
                        firstY = TotalSortedStatistics[0].TotalTime -
                            ((TotalSortedStatistics[0].S1 + TotalSortedStatistics[0].S2 + TotalSortedStatistics[0].S3) * 10) - secondMeasure;
                    }
                    else
                    {
                        firstY = TotalSortedStatistics[0].TotalTime;
                    }

                    //HEADER

                    e.Graphics.DrawString((gstage.Order + 1).ToString() + ". " + Lang.Stage + " - " + Lang.TotalRanking, 
                        titleFont, Brushes.OrangeRed, 60, 20);

                    int line2 = 0;

                    titleStageFont = new Font("Handel Gothic AT", 13, FontStyle.Bold);

                    e.Graphics.DrawString(Lang.CyclistName, titleStageFont, Brushes.Black, 40, (line2 * 30) + 100);
                    e.Graphics.DrawString(Lang.Team, titleStageFont, Brushes.Black, 254, (line2 * 30) + 100);
                    e.Graphics.DrawString(Lang.Country, titleStageFont, Brushes.Black, 324, (line2 * 30) + 100);
                    e.Graphics.DrawLine(Pens.Black, 20, (line2 + 1) * 30 + 95, 800, (line2 + 1) * 30 + 95);
                    e.Graphics.DrawString(Lang.Time, titleStageFont, Brushes.Black, 440, (line2 * 30) + 100);
                    e.Graphics.DrawString(Lang.Loss, titleStageFont, Brushes.Black, 580, (line2 * 30) + 100);
                    line2++;

                    foreach (CyclistStatistics c in TotalSortedStatistics)
                    {
                        int cTime = 0;
                        if (game.Bonif)
                        {
                            cTime = c.TotalTime - ((c.S1 + c.S2 + c.S3) * 10);

                            cTime -= YellowSortedStatistics[0].CyclistID == c.CyclistID ? 200 : 0;
                            if (YellowSortedStatistics.Count > 1)
                            {
                                cTime -= YellowSortedStatistics[1].CyclistID == c.CyclistID ? 120 : 0;
                            }
                            if (YellowSortedStatistics.Count > 2)
                            {
                                cTime -= YellowSortedStatistics[2].CyclistID == c.CyclistID ? 80 : 0;
                            }
                        }
                        else
                        {
                            cTime = c.TotalTime;
                        }



                        string loss = "";
                        if (line2 == 1)
                        {
                            loss = "";
                        }
                        else
                        {
                            loss = "+" + PrevedIntNaFormatCasuLong(cTime - firstY);
                        }
                        e.Graphics.DrawString(line2 + ".", normalFont, Brushes.Black, 20, (line2 * 30) + 100);
                        e.Graphics.DrawString(c.CyclistO.FullName, normalFont, Brushes.Black, 40, (line2 * 30) + 100);
                        e.Graphics.DrawString("[" + c.Number + "]", normalFont, Brushes.Black, 210, (line2 * 30) + 100);
                        e.Graphics.DrawString(VratTym(c.CyclistO.TeamID).Shortcut, normalFont, Brushes.Black, 254, (line2 * 30) + 100);
                        e.Graphics.DrawString(Country.VratZemi(c.CyclistO.CountryID).Shortcut, normalFont, Brushes.Black, 324, (line2 * 30) + 100);
                        e.Graphics.DrawString(PrevedIntNaFormatCasuLong(cTime), normalFont, Brushes.Black, 440, (line2 * 30) + 100);
                        e.Graphics.DrawString(loss, normalFont, Brushes.Black, 580, (line2 * 30) + 100);
                        e.Graphics.DrawLine(Pens.Black, 20, (line2 + 1) * 30 + 95, 800, (line2 + 1) * 30 + 95);
                        line2++;
                    }

                    titleStageFont.Dispose();
                    e.HasMorePages = true;
                    break;
                case 2:

                    //
                    //u25
                    //
                    //HEADER

                    e.Graphics.DrawString((gstage.Order + 1).ToString() + ". " + Lang.Stage + " - " + Lang.U25,
                        titleFont, Brushes.OrangeRed, 60, 20);

                    int line3 = 0;


                    int yTime2 = 0;
                    // With no U25 rider only the page title is drawn.
                    if (U25SortedStatistics.Count > 0)
                    {
                        
                        
                        if (game.Bonif)
                        {
                            int secondMeasure = U25SortedStatistics[0].CyclistID == YellowSortedStatistics[0].CyclistID ? 200 : 0;
                            if (YellowSortedStatistics.Count > 1 && secondMeasure == 0)
                            {
                                secondMeasure = U25SortedStatistics[0].CyclistID == YellowSortedStatistics[1].CyclistID ? 120 : 0;
                            }
                            if (YellowSortedStatistics.Count > 2 && secondMeasure == 0)
                            {
                                secondMeasure = U25SortedStatistics[0].CyclistID == YellowSortedStatistics[2].CyclistID ? 80 : 0;
                            }
                            yTime2 = U25SortedStatistics[0].TotalTime - ((U25SortedStatistics[0].S1 + U25SortedStatistics[0].S2 + U25SortedStatistics[0].S3) * 10) - secondMeasure;

                        }
                        else
                        {
                            yTime2 = U25SortedStatistics[0].TotalTime;
                        }

                        titleStageFont = new Font("Handel Gothic AT", 13, FontStyle.Bold);

                        e.Graphics.DrawString(Lang.CyclistName, titleStageFont, Brushes.Black, 40, (line3 * 30) + 100);
                        e.Graphics.DrawString(Lang.Team, titleStageFont, Brushes.Black, 254, (line3 * 30) + 100);
                        e.Graphics.DrawString(Lang.Country, titleStageFont, Brushes.Black, 324, (line3 * 30) + 100);
                        e.Graphics.DrawLine(Pens.Black, 20, (line3 + 1) * 30 + 95, 800, (line3 + 1) * 30 + 95);
                        e.Graphics.DrawString(Lang.Time, titleStageFont, Brushes.Black, 440, (line3 * 30) + 100);
                        e.Graphics.DrawString(Lang.Loss, titleStageFont, Brushes.Black, 580, (line3 * 30) + 100);
                        line3++;
                        foreach (CyclistStatistics c in U25SortedStatistics)
                        {
                            int cTime = 0;
                            if (game.Bonif)
                            {
                                cTime = c.TotalTime - ((c.S1 + c.S2 + c.S3) * 10);
                                cTime -= YellowSortedStatistics[0].CyclistID == c.CyclistID ? 200 : 0;
                                if (YellowSortedStatistics.Count > 1)
                                {
                                    cTime -= YellowSortedStatistics[1].CyclistID == c.CyclistID ? 120 : 0;
                                }
                                if (YellowSortedStatistics.Count > 2)
                                {
                                    cTime -= YellowSortedStatistics[2].CyclistID == c.CyclistID ? 80 : 0;
                                }
                            }
                            else
                            {
                                cTime = c.TotalTime;
                            }

                            string loss = "";
                            if (line3 == 1)
                            {
                                loss = "";
                            }
                            else
                            {
                                loss = "+" + PrevedIntNaFormatCasuLong(cTime - yTime2);
                            }
                            e.Graphics.DrawString(line3 + ".", normalFont, Brushes.Black, 20, (line3 * 30) + 100);
                            e.Graphics.DrawString(c.CyclistO.FullName, normalFont, Brushes.Black, 40, (line3 * 30) + 100);
                            e.Graphics.DrawString("[" + c.Number + "]", normalFont, Brushes.Black, 210, (line3 * 30) + 100);
                            e.Graphics.DrawString(VratTym(c.CyclistO.TeamID).Shortcut, normalFont, Brushes.Black, 254, (line3 * 30) + 100);
                            e.Graphics.DrawString(Country.VratZemi(c.CyclistO.CountryID).Shortcut, normalFont, Brushes.Black, 324, (line3 * 30) + 100);
                            e.Graphics.DrawString(PrevedIntNaFormatCasuLong(cTime), normalFont, Brushes.Black, 440, (line3 * 30) + 100);
                            e.Graphics.DrawString(loss, normalFont, Brushes.Black, 580, (line3 * 30) + 100);
                            e.Graphics.DrawLine(Pens.Black, 20, (line3 + 1) * 30 + 95, 800, (line3 + 1) * 30 + 95);
                            line3++;
                        }
                        titleStageFont.Dispose();
                    }

                    e.HasMorePages = true;
                    break;
                case 3:

                    //
                    //mountain
                    //
                    e.Graphics.DrawString((gstage.Order + 1).ToString() + ". " + Lang.Stage + " - " + Lang.Mountain, 
                        titleFont, Brushes.OrangeRed, 60, 20);

                    int line4 = 0;

                    titleStageFont = new Font("Handel Gothic AT", 13, FontStyle.Bold);

                    e.Graphics.DrawString(Lang.CyclistName, titleStageFont, Brushes.Black, 40, (line4 * 30) + 100);
                    e.Graphics.DrawString(Lang.Team, titleStageFont, Brushes.Black, 254, (line4 * 30) + 100);
                    e.Graphics.DrawString(Lang.Country, titleStageFont, Brushes.Black, 324, (line4 * 30) + 100);
                    e.Graphics.DrawLine(Pens.Black, 20, (line4 + 1) * 30 + 95, 800, (line4 + 1) * 30 + 95);
                    e.Graphics.DrawString(Lang.Points, titleStageFont, Brushes.Black, 440, (line4 * 30) + 100);
                    line4++;

                    foreach (CyclistStatistics c in MountainSortedStatistics)
                    {

                        e.Graphics.DrawString(line4 + ".", normalFont, Brushes.Black, 20, (line4 * 30) + 100);
                        e.Graphics.DrawString(c.CyclistO.FullName, normalFont, Brushes.Black, 40, (line4 * 30) + 100);
                        e.Graphics.DrawString("[" + c.Number + "]", normalFont, Brushes.Black, 210, (line4 * 30) + 100);
                        e.Graphics.DrawString(VratTym(c.CyclistO.TeamID).Shortcut, normalFont, Brushes.Black, 254, (line4 * 30) + 100);
                        e.Graphics.DrawString(Country.VratZemi(c.CyclistO.CountryID).Shortcut, normalFont, Brushes.Black, 324, (line4 * 30) + 100);
                        e.Graphics.DrawString(c.MSUM.ToString(), normalFont, Brushes.Black, 440, (line4 * 30) + 100);
                        e.Graphics.DrawLine(Pens.Black, 20, (line4 + 1) * 30 + 95, 800, (line4 + 1) * 30 + 95);
                        line4++;
                    }

                    titleStageFont.Dispose();
                    e.HasMorePages = true;
                    break;
                case 4:

                    //
                    //sprint
                    //
                    e.Graphics.DrawString((gstage.Order + 1).ToString() + ". " + Lang.Stage + " - " + Lang.Sprint, 
                        titleFont, Brushes.OrangeRed, 60, 20);

                    int line5 = 0;

                    titleStageFont = new Font("Handel Gothic AT", 13, FontStyle.Bold);

                    e.Graphics.DrawString(Lang.CyclistName, titleStageFont, Brushes.Black, 40, (line5 * 30) + 100);
                    e.Graphics.DrawString(Lang.Team, titleStageFont, Brushes.Black, 254, (line5 * 30) + 100);
                    e.Graphics.DrawString(Lang.Country, titleStageFont, Brushes.Black, 324, (line5 * 30) + 100);
                    e.Graphics.DrawLine(Pens.Black, 20, (line5 + 1) * 30 + 95, 800, (line5 + 1) * 30 + 95);
                    e.Graphics.DrawString(Lang.Points, titleStageFont, Brushes.Black, 440, (line5 * 30) + 100);
                    line5++;

                    foreach (CyclistStatistics c in SprintSortedStatistics)
                    {
                        e.Graphics.DrawString(line5 + ".", normalFont, Brushes.Black, 20, (line5 * 30) + 100);
                        e.Graphics.DrawString(c.CyclistO.FullName, normalFont, Brushes.Black, 40, (line5 * 30) + 100);
                        e.Graphics.DrawString("[" + c.Number + "]", normalFont, Brushes.Black, 210, (line5 * 30) + 100);
                        e.Graphics.DrawString(VratTym(c.CyclistO.TeamID).Shortcut, normalFont, Brushes.Black, 254, (line5 * 30) + 100);
                        e.Graphics.DrawString(Country.VratZemi(c.CyclistO.CountryID).Shortcut, normalFont, Brushes.Black, 324, (line5 * 30) + 100);
                        e.Graphics.DrawString(c.SSUM.ToString(), normalFont, Brushes.Black, 440, (line5 * 30) + 100);
                        e.Graphics.DrawLine(Pens.Black, 20, (line5 + 1) * 30 + 95, 800, (line5 + 1) * 30 + 95);
                        line5++;
                    }

                    titleStageFont.Dispose();
                    e.HasMorePages = true;
                    break;
                case 5:

                    //
                    //teams
                    //
                    e.Graphics.DrawString((gstage.Order + 1) + ". " + Lang.Stage + " - " + Lang.Teams, titleFont, Brushes.OrangeRed, 60, 20);
                    // The teams page reads TeamSorted[0], so at least one team must be ranked.
                    int yTime = TeamSorted[0].TotalTime;

                    int line6 = 0;

                    titleStageFont = new Font("Handel Gothic AT", 13, FontStyle.Bold);

                    e.Graphics.DrawString(Lang.TeamName, titleStageFont, Brushes.Black, 40, (line6 * 30) + 100);
                    e.Graphics.DrawString(Lang.TeamShortcut, titleStageFont, Brushes.Black, 254, (line6 * 30) + 100);
                    e.Graphics.DrawLine(Pens.Black, 20, (line6 + 1) * 30 + 95, 800, (line6 + 1) * 30 + 95);
                    e.Graphics.DrawString(Lang.Time, titleStageFont, Brushes.Black, 440, (line6 * 30) + 100);
                    e.Graphics.DrawString(Lang.Loss, titleStageFont, Brushes.Black, 580, (line6 * 30) + 100);
                    line6++;

                    foreach (Team t in TeamSorted)
                    {
                        string loss = "";
                        if (line6 == 1)
                        {
                            loss = "";
                        }
                        else
                        {
                            loss = "+" + PrevedIntNaFormatCasuLong(t.TotalTime - yTime);
                        }
                        e.Graphics.DrawString(line6 + ".", normalFont, Brushes.Black, 20, (line6 * 30) + 100);
                        e.Graphics.DrawString(t.Name, normalFont, Brushes.Black, 40, (line6 * 30) + 100);
                        e.Graphics.DrawString("[" + t.Place + "]", normalFont, Brushes.Black, 210, (line6 * 30) + 100);
                        e.Graphics.DrawString(t.Shortcut, normalFont, Brushes.Black, 254, (line6 * 30) + 100);
                        e.Graphics.DrawString(PrevedIntNaFormatCasuLong(t.TotalTime), normalFont, Brushes.Black, 440, (line6 * 30) + 100);
                        e.Graphics.DrawString(loss, normalFont, Brushes.Black, 580, (line6 * 30) + 100);
                        e.Graphics.DrawLine(Pens.Black, 20, (line6 + 1) * 30 + 95, 800, (line6 + 1) * 30 + 95);
                        line6++;
                    }
                    
                
                    titleStageFont.Dispose();
                    // Set to -1 so the increment below makes it 0 again, letting another print run
                    // from the same preview start at the first page.
                    pagesPrinted = -1;
                    e.HasMorePages = false;
                    break;

            }
            // Advances to the page for the next call.
            pagesPrinted++;
            titleFont.Dispose();
            normalFont.Dispose();
        }

        /// <summary>
        /// Draws the whole report on one page, scaled to 85 percent and shifted 45 right and 60
        /// down: the full stage table, the first 30 of the total ranking and the first three of
        /// U25, mountain, sprint and teams. Each later section's y offset from line * 20 drops by
        /// 13 (24, 11, -2, -15, -28), pulling the blocks closer together.
        /// </summary>
        private void dokumentTisku_PrintPage2(object sender, PrintPageEventArgs e)
        {
            e.Graphics.ScaleTransform(0.85f, 0.85f);
            e.Graphics.TranslateTransform(45, 60);

            Font titleFont = new Font("Handel Gothic AT", 16, FontStyle.Bold);
            Font stageTitle = new Font("Handel Gothic AT", 13, FontStyle.Bold);
            Font rowFont = new Font("Handel Gothic AT", 9, FontStyle.Regular);
            

            //DRAW GAME NAME
            e.Graphics.DrawString(game.Name, titleFont, Brushes.Black, 60, 10);

            //DRAW HEAD
            e.Graphics.DrawString((gstage.Order + 1).ToString() + ". " + Lang.Stage + " - " + gstage.StageO.Name, stageTitle, Brushes.OrangeRed, 60, 40);

            int line = 2;


            //draw stage titles
            Font titleStageFont = new Font("Handel Gothic AT", 10, FontStyle.Bold);

            e.Graphics.DrawString(Lang.CyclistName, titleStageFont, Brushes.Black, 40, (line * 25) + 18);
            e.Graphics.DrawString(Lang.Time, titleStageFont, Brushes.Black, 414, (line * 25) + 18);
            e.Graphics.DrawString("S1", titleStageFont, Brushes.Black, 491, (line * 25) + 18);
            e.Graphics.DrawString("S2", titleStageFont, Brushes.Black, 528, (line * 25) + 18);
            e.Graphics.DrawString("S3", titleStageFont, Brushes.Black, 565, (line * 25) + 18);
            e.Graphics.DrawString("SF", titleStageFont, Brushes.Black, 602, (line * 25) + 18);
            e.Graphics.DrawString("M1", titleStageFont, Brushes.Black, 639, (line * 25) + 18);
            e.Graphics.DrawString("M2", titleStageFont, Brushes.Black, 676, (line * 25) + 18);
            e.Graphics.DrawString("M3", titleStageFont, Brushes.Black, 713, (line * 25) + 18);
            e.Graphics.DrawString("M4", titleStageFont, Brushes.Black, 750, (line * 25) + 18);
            e.Graphics.DrawString(Lang.Team, titleStageFont, Brushes.Black, 247, (line * 25) + 18);
            e.Graphics.DrawString(Lang.Country, titleStageFont, Brushes.Black, 312, (line * 25) + 18);
            e.Graphics.DrawLine(Pens.Black, 20, (line + 1) * 25 + 10, 800, (line + 1) * 25 + 10);
            line++;

            

            foreach (CyclistStatistics c in YellowSortedStatistics)
            {
               
                e.Graphics.DrawString(line + ".", rowFont, Brushes.Black, 20, (line * 20) + 38);
                e.Graphics.DrawString(c.CyclistO.FullName, rowFont, Brushes.Black, 40, (line * 20) + 38);
                e.Graphics.DrawString("[" + c.Number + "]", rowFont, Brushes.Black, 210, (line * 20) + 38);
                e.Graphics.DrawString(VratTym(c.CyclistO.TeamID).Shortcut, rowFont, Brushes.Black, 247, (line * 20) + 38);
                e.Graphics.DrawString(Country.VratZemi(c.CyclistO.CountryID).Shortcut, rowFont, Brushes.Black, 312, (line * 20) + 38);

                e.Graphics.DrawString(PrevedIntNaFormatCasuLong(c.Time), rowFont, Brushes.Black, 392, (line * 20) + 38);
                e.Graphics.DrawString(c.S1.ToString(), rowFont, Brushes.Black, 491, (line * 20) + 38);
                e.Graphics.DrawString(c.S2.ToString(), rowFont, Brushes.Black, 528, (line * 20) + 38);
                e.Graphics.DrawString(c.S3.ToString(), rowFont, Brushes.Black, 565, (line * 20) + 38);
                e.Graphics.DrawString(c.SF.ToString(), rowFont, Brushes.Black, 602, (line * 20) + 38);
                e.Graphics.DrawString(c.M1.ToString(), rowFont, Brushes.Black, 639, (line * 20) + 38);
                e.Graphics.DrawString(c.M2.ToString(), rowFont, Brushes.Black, 676, (line * 20) + 38);
                e.Graphics.DrawString(c.M3.ToString(), rowFont, Brushes.Black, 713, (line * 20) + 38);
                e.Graphics.DrawString(c.M4.ToString(), rowFont, Brushes.Black, 750, (line * 20) + 38);
                e.Graphics.DrawLine(Pens.Black, 20, (line + 1) * 20 + 33, 800, (line + 1) * 20 + 33);
                line++;
            }

            // Leader time for the total section, bonus-adjusted like every row's time.
            int firstY = 0;

            if (game.Bonif)
            {
                //let's find if cyclist won the general bonif

                int secondMeasure = TotalSortedStatistics[0].CyclistID == YellowSortedStatistics[0].CyclistID ? 200 : 0;
                if (YellowSortedStatistics.Count > 1 && secondMeasure == 0)
                {
                    secondMeasure = TotalSortedStatistics[0].CyclistID == YellowSortedStatistics[1].CyclistID ? 120 : 0;
                }
                if (YellowSortedStatistics.Count > 2 && secondMeasure == 0)
                {
                    secondMeasure = TotalSortedStatistics[0].CyclistID == YellowSortedStatistics[2].CyclistID ? 80 : 0;
                }
                firstY = TotalSortedStatistics[0].TotalTime -
                    ((TotalSortedStatistics[0].S1 + TotalSortedStatistics[0].S2 + TotalSortedStatistics[0].S3) * 10) - secondMeasure;
            }
            else
            {
                firstY = TotalSortedStatistics[0].TotalTime;
            }

            
            // Each section title is drawn right after the previous block, at the current line.
            e.Graphics.DrawString((gstage.Order + 1).ToString() + ". " + Lang.Stage + " - " + Lang.TotalRanking, 
                stageTitle, Brushes.OrangeRed, 60, (line * 20) + 40);
            line += 2;
            
            e.Graphics.DrawString(Lang.CyclistName, titleStageFont, Brushes.Black, 40, (line * 20) + 23);
            e.Graphics.DrawString(Lang.Team, titleStageFont, Brushes.Black, 254, (line * 20) + 23);
            e.Graphics.DrawString(Lang.Country, titleStageFont, Brushes.Black, 324, (line * 20) + 23);
            e.Graphics.DrawLine(Pens.Black, 20, (line + 1) * 20 + 20, 800, (line + 1) * 20 + 20);
            e.Graphics.DrawString(Lang.Time, titleStageFont, Brushes.Black, 440, (line * 20) + 23);
            e.Graphics.DrawString(Lang.Loss, titleStageFont, Brushes.Black, 580, (line * 20) + 23);
            line++;
            // underN counts printed rows per section and caps each list: 30 rows for the total
            // ranking, 3 for each later section.
            int underN = 0;
            foreach (CyclistStatistics c in TotalSortedStatistics)
            {
                if (underN < 30)
                {

                    int cTime = 0;
                    if (game.Bonif)
                    {
                        cTime = c.TotalTime - ((c.S1 + c.S2 + c.S3) * 10);
                        cTime -= YellowSortedStatistics[0].CyclistID == c.CyclistID ? 200 : 0;
                        if (YellowSortedStatistics.Count > 1)
                        {
                            cTime -= YellowSortedStatistics[1].CyclistID == c.CyclistID ? 120 : 0;
                        }
                        if (YellowSortedStatistics.Count > 2)
                        {
                            cTime -= YellowSortedStatistics[2].CyclistID == c.CyclistID ? 80 : 0;
                        }
                    }
                    else
                    {
                        cTime = c.TotalTime;
                    }


                    string loss = "";
                    if (underN == 0)
                    {
                        loss = "";
                    }
                    else
                    {
                        loss = "+" + PrevedIntNaFormatCasuLong(cTime - firstY);
                    }
                    e.Graphics.DrawString((underN + 1) + ".", rowFont, Brushes.Black, 20, (line * 20) + 24);
                    e.Graphics.DrawString(c.CyclistO.FullName, rowFont, Brushes.Black, 40, (line * 20) + 24);
                    e.Graphics.DrawString("[" + c.Number + "]", rowFont, Brushes.Black, 210, (line * 20) + 24);
                    e.Graphics.DrawString(VratTym(c.CyclistO.TeamID).Shortcut, rowFont, Brushes.Black, 254, (line * 20) + 24);
                    e.Graphics.DrawString(Country.VratZemi(c.CyclistO.CountryID).Shortcut, rowFont, Brushes.Black, 324, (line * 20) + 24);
                    e.Graphics.DrawString(PrevedIntNaFormatCasuLong(cTime), rowFont, Brushes.Black, 440, (line * 20) + 24);
                    e.Graphics.DrawString(loss, rowFont, Brushes.Black, 580, (line * 20) + 24);
                    e.Graphics.DrawLine(Pens.Black, 20, (line + 1) * 20 + 19, 800, (line + 1) * 20 + 19);
                    line++;
                    underN++;
                }
            }


            //
            //u25
            //
            //HEADER
            
            

            e.Graphics.DrawString((gstage.Order + 1).ToString() + ". " + Lang.Stage + " - " + Lang.U25, 
                stageTitle, Brushes.OrangeRed, 60, (line * 20) + 25);
            // line += 2 leaves room for the section title before its header row.
            line += 2;
            


            // Reference time of the best U25 rider; with none, the U25 section prints only its
            // title.
            int yTime2 = 0;
            if (U25SortedStatistics.Count > 0)
            {


                if (game.Bonif)
                {
                    int secondMeasure = U25SortedStatistics[0].CyclistID == YellowSortedStatistics[0].CyclistID ? 200 : 0;
                    if (YellowSortedStatistics.Count > 1 && secondMeasure == 0)
                    {
                        secondMeasure = U25SortedStatistics[0].CyclistID == YellowSortedStatistics[1].CyclistID ? 120 : 0;
                    }
                    if (YellowSortedStatistics.Count > 2 && secondMeasure == 0)
                    {
                        secondMeasure = U25SortedStatistics[0].CyclistID == YellowSortedStatistics[2].CyclistID ? 80 : 0;
                    }
                    yTime2 = U25SortedStatistics[0].TotalTime - ((U25SortedStatistics[0].S1 + U25SortedStatistics[0].S2 + U25SortedStatistics[0].S3) * 10) - secondMeasure;

                }
                else
                {
                    yTime2 = U25SortedStatistics[0].TotalTime;
                }

                e.Graphics.DrawString(Lang.CyclistName, titleStageFont, Brushes.Black, 40, (line * 20) + 10);
                e.Graphics.DrawString(Lang.Team, titleStageFont, Brushes.Black, 254, (line * 20) + 10);
                e.Graphics.DrawString(Lang.Country, titleStageFont, Brushes.Black, 324, (line * 20) + 10);
                e.Graphics.DrawLine(Pens.Black, 20, (line + 1) * 20 + 7, 800, (line + 1) * 20 + 7);
                e.Graphics.DrawString(Lang.Time, titleStageFont, Brushes.Black, 440, (line * 20) + 10);
                e.Graphics.DrawString(Lang.Loss, titleStageFont, Brushes.Black, 580, (line * 20) + 10);
                line++;
                underN = 0;
                foreach (CyclistStatistics c in U25SortedStatistics)
                {
                    if (underN < 3)
                    {


                        int cTime = 0;
                        if (game.Bonif)
                        {
                            cTime = c.TotalTime - ((c.S1 + c.S2 + c.S3) * 10);
                            cTime -= YellowSortedStatistics[0].CyclistID == c.CyclistID ? 200 : 0;
                            if (YellowSortedStatistics.Count > 1)
                            {
                                cTime -= YellowSortedStatistics[1].CyclistID == c.CyclistID ? 120 : 0;
                            }
                            if (YellowSortedStatistics.Count > 2)
                            {
                                cTime -= YellowSortedStatistics[2].CyclistID == c.CyclistID ? 80 : 0;
                            }
                        }
                        else
                        {
                            cTime = c.TotalTime;
                        }

                        string loss = "";
                        if (underN == 0)
                        {
                            loss = "";
                        }
                        else
                        {
                            loss = "+" + PrevedIntNaFormatCasuLong(cTime - yTime2);
                        }
                        e.Graphics.DrawString((underN + 1) + ".", rowFont, Brushes.Black, 20, (line * 20) + 11);
                        e.Graphics.DrawString(c.CyclistO.FullName, rowFont, Brushes.Black, 40, (line * 20) + 11);
                        e.Graphics.DrawString("[" + c.Number + "]", rowFont, Brushes.Black, 210, (line * 20) + 11);
                        e.Graphics.DrawString(VratTym(c.CyclistO.TeamID).Shortcut, rowFont, Brushes.Black, 254, (line * 20) + 11);
                        e.Graphics.DrawString(Country.VratZemi(c.CyclistO.CountryID).Shortcut, rowFont, Brushes.Black, 324, (line * 20) + 11);
                        e.Graphics.DrawString(PrevedIntNaFormatCasuLong(cTime), rowFont, Brushes.Black, 440, (line * 20) + 11);
                        e.Graphics.DrawString(loss, rowFont, Brushes.Black, 580, (line * 20) + 11);
                        e.Graphics.DrawLine(Pens.Black, 20, (line + 1) * 20 + 6, 800, (line + 1) * 20 + 6);
                        line++;
                        underN++;
                    }

                }
            }

            //
            //mountain
            //
            e.Graphics.DrawString((gstage.Order + 1).ToString() + ". " + Lang.Stage + " - " + Lang.Mountain, 
                stageTitle, Brushes.OrangeRed, 60, (line * 20) + 12);
            line += 2;

            

            e.Graphics.DrawString(Lang.CyclistName, titleStageFont, Brushes.Black, 40, (line * 20) - 3);
            e.Graphics.DrawString(Lang.Team, titleStageFont, Brushes.Black, 254, (line * 20) - 3);
            e.Graphics.DrawString(Lang.Country, titleStageFont, Brushes.Black, 324, (line * 20) - 3);
            e.Graphics.DrawLine(Pens.Black, 20, (line + 1) * 20 - 6, 800, (line + 1) * 20 - 6);
            e.Graphics.DrawString(Lang.Points, titleStageFont, Brushes.Black, 440, (line * 20) - 3);
            line++;
            underN = 0;

            foreach (CyclistStatistics c in MountainSortedStatistics)
            {
                if (underN < 3)
                {
                    e.Graphics.DrawString((underN + 1) + ".", rowFont, Brushes.Black, 20, (line * 20) - 2);
                    e.Graphics.DrawString(c.CyclistO.FullName, rowFont, Brushes.Black, 40, (line * 20) - 2);
                    e.Graphics.DrawString("[" + c.Number + "]", rowFont, Brushes.Black, 210, (line * 20) - 2);
                    e.Graphics.DrawString(VratTym(c.CyclistO.TeamID).Shortcut, rowFont, Brushes.Black, 254, (line * 20) - 2);
                    e.Graphics.DrawString(Country.VratZemi(c.CyclistO.CountryID).Shortcut, rowFont, Brushes.Black, 324, (line * 20) - 2);
                    e.Graphics.DrawString(c.MSUM.ToString(), rowFont, Brushes.Black, 440, (line * 20) - 2);
                    e.Graphics.DrawLine(Pens.Black, 20, (line + 1) * 20 - 7, 800, (line + 1) * 20 - 7);
                    line++;
                    underN++;
                }

            }

            //
            //sprint
            //
            e.Graphics.DrawString((gstage.Order + 1).ToString() + ". " + Lang.Stage + " - " + Lang.Sprint, 
                stageTitle, Brushes.OrangeRed, 60, (line * 20) - 1);
            line += 2;

            

            e.Graphics.DrawString(Lang.CyclistName, titleStageFont, Brushes.Black, 40, (line * 20) - 16);
            e.Graphics.DrawString(Lang.Team, titleStageFont, Brushes.Black, 254, (line * 20) - 16);
            e.Graphics.DrawString(Lang.Country, titleStageFont, Brushes.Black, 324, (line * 20) - 16);
            e.Graphics.DrawLine(Pens.Black, 20, (line + 1) * 20 - 19, 800, (line + 1) * 20 - 19);
            e.Graphics.DrawString(Lang.Points, titleStageFont, Brushes.Black, 440, (line * 20) - 16);
            line++;
            underN = 0;
            foreach (CyclistStatistics c in SprintSortedStatistics)
            {
                if (underN < 3)
                {
                    e.Graphics.DrawString((underN + 1) + ".", rowFont, Brushes.Black, 20, (line * 20) - 15);
                    e.Graphics.DrawString(c.CyclistO.FullName, rowFont, Brushes.Black, 40, (line * 20) - 15);
                    e.Graphics.DrawString("[" + c.Number + "]", rowFont, Brushes.Black, 210, (line * 20) - 15);
                    e.Graphics.DrawString(VratTym(c.CyclistO.TeamID).Shortcut, rowFont, Brushes.Black, 254, (line * 20) - 15);
                    e.Graphics.DrawString(Country.VratZemi(c.CyclistO.CountryID).Shortcut, rowFont, Brushes.Black, 324, (line * 20) - 15);
                    e.Graphics.DrawString(c.SSUM.ToString(), rowFont, Brushes.Black, 440, (line * 20) - 15);
                    e.Graphics.DrawLine(Pens.Black, 20, (line + 1) * 20 - 20, 800, (line + 1) * 20 - 20);
                    line++;
                    underN++;
                }

            }

            //
            //teams
            //
            e.Graphics.DrawString((gstage.Order + 1).ToString() + ". " + Lang.Stage + " - " + Lang.Teams, stageTitle, Brushes.OrangeRed, 60, (line * 20) - 14);
            line += 2;

            // Needs at least one ranked team.
            int yTime = TeamSorted[0].TotalTime;

            e.Graphics.DrawString(Lang.TeamName, titleStageFont, Brushes.Black, 40, (line * 20) - 29);
            e.Graphics.DrawString(Lang.TeamShortcut, titleStageFont, Brushes.Black, 254, (line * 20) - 29);
            e.Graphics.DrawLine(Pens.Black, 20, (line + 1) * 20 - 32, 800, (line + 1) * 20 - 32);
            e.Graphics.DrawString(Lang.Time, titleStageFont, Brushes.Black, 440, (line * 20) - 29);
            e.Graphics.DrawString(Lang.Loss, titleStageFont, Brushes.Black, 580, (line * 20) - 29);
            line++;
            underN = 0;
            foreach (Team t in TeamSorted)
            {
                if (underN < 3)
                {
                    string loss = "";
                    if (underN == 0)
                    {
                        loss = "";
                    }
                    else
                    {
                        loss = "+" + PrevedIntNaFormatCasuLong(t.TotalTime - yTime);
                    }
                    e.Graphics.DrawString((underN + 1) + ".", rowFont, Brushes.Black, 20, (line * 20) - 28);
                    e.Graphics.DrawString(t.Name, rowFont, Brushes.Black, 40, (line * 20) - 28);
                    e.Graphics.DrawString("[" + t.Place + "]", rowFont, Brushes.Black, 210, (line * 20) - 28);
                    e.Graphics.DrawString(t.Shortcut, rowFont, Brushes.Black, 254, (line * 20) - 28);
                    e.Graphics.DrawString(PrevedIntNaFormatCasuLong(t.TotalTime), rowFont, Brushes.Black, 440, (line * 20) - 28);
                    e.Graphics.DrawString(loss, rowFont, Brushes.Black, 580, (line * 20) - 28);
                    e.Graphics.DrawLine(Pens.Black, 20, (line + 1) * 20 - 33, 800, (line + 1) * 20 - 33);
                    line++;
                    underN++;
                }
            }

            // Single page, so no further calls.
            e.HasMorePages = false;
            titleFont.Dispose();
            stageTitle.Dispose();
            rowFont.Dispose();
            titleStageFont.Dispose();
            

        }

        private void nahledTisku_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens a large preview of the six-page report; resetting pagesPrinted first makes the
        /// preview start at page 0.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {

            pagesPrinted = 0;
            // Preview and document are created per click and disposed after the modal dialog
            // closes.
            PrintPreviewDialog nahledTisku = new PrintPreviewDialog();

            nahledTisku.Width = 1100;
            nahledTisku.Height = 1100;

            nahledTisku.Top = (Screen.PrimaryScreen.WorkingArea.Height - nahledTisku.Height) / 2;
            nahledTisku.Left = (Screen.PrimaryScreen.WorkingArea.Width - nahledTisku.Width) / 2;
            PrintDocument dokumentTisku = new PrintDocument();

            // Pages come from dokumentTisku_PrintPage.
            dokumentTisku.PrintPage += new PrintPageEventHandler(dokumentTisku_PrintPage);

            nahledTisku.Document = dokumentTisku;
            nahledTisku.ShowDialog();
            dokumentTisku.Dispose();
            nahledTisku.Dispose();
        }

        private void printPreviewDialog1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Print button of both layouts: preview of the six-page report. It does not reset
        /// pagesPrinted and relies on the last page wrapping the counter back to 0.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {

            PrintPreviewDialog nahledTisku = new PrintPreviewDialog();

            nahledTisku.Width = 900;
            nahledTisku.Height = 752;

            nahledTisku.Top = (Screen.PrimaryScreen.WorkingArea.Height - nahledTisku.Height) / 2;
            nahledTisku.Left = (Screen.PrimaryScreen.WorkingArea.Width - nahledTisku.Width) / 2;
            PrintDocument dokumentTisku = new PrintDocument();

            dokumentTisku.PrintPage += new PrintPageEventHandler(dokumentTisku_PrintPage);

            nahledTisku.Document = dokumentTisku;
            nahledTisku.ShowDialog();
            dokumentTisku.Dispose();
            nahledTisku.Dispose();
        }

        private void printPreviewDialog2_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Back button: closes this stage window.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Full-print button: preview of the one-page summary drawn by dokumentTisku_PrintPage2.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            PrintPreviewDialog nahledTisku = new PrintPreviewDialog();

            nahledTisku.Width = 900;
            nahledTisku.Height = 752;

            nahledTisku.Top = (Screen.PrimaryScreen.WorkingArea.Height - nahledTisku.Height) / 2;
            nahledTisku.Left = (Screen.PrimaryScreen.WorkingArea.Width - nahledTisku.Width) / 2;
            PrintDocument dokumentTisku = new PrintDocument();

            dokumentTisku.PrintPage += new PrintPageEventHandler(dokumentTisku_PrintPage2);

            nahledTisku.Document = dokumentTisku;
            nahledTisku.ShowDialog();
            dokumentTisku.Dispose();
            nahledTisku.Dispose();
        }

        private void pnlShirts_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Colours every stored row name red.
        /// </summary>
        private void markRed()
        {
            foreach (CyclistStatistics c in CyclistStatisticsList)
            {
                c.Controls.name.ForeColor = System.Drawing.Color.Red;
            }
        }

        /// <summary>
        /// Shows the time-trial checkpoint order. Rank numbers come from the RadicTimeTrialTime
        /// order; rows are then laid out with black (adjusted) names first and the rest after, each
        /// group by Time. It works on a copy so CyclistStatisticsList keeps its order for saving.
        /// </summary>
        private void btnCheckpoint_Click(object sender, EventArgs e)
        {
            lblCheck.Visible = true;

            List<CyclistStatistics> csList = new List<CyclistStatistics>();

            foreach(CyclistStatistics c in CyclistStatisticsList)
            {
                csList.Add(c);
            }

            // Scrolls to the top before moving rows: in an AutoScroll panel a child's Top is
            // relative to the visible area, so setting Top while scrolled would shift every row by
            // the scroll amount.
            pnlListTimeTrial.VerticalScroll.Value = 0;
            pnlTimeTrial.Refresh();

            csList.Sort(new RadicTimeTrialTime());

            // Rank box i shows i + 1 for the i-th record in RadicTimeTrialTime order and becomes
            // visible.
            for (int i = 0; i < csList.Count; i++)
            {
                csList[i].Controls.timeTrialNumber.Text = (i + 1) + ".";
                csList[i].Controls.timeTrialNumber.Visible = true;
            }

            // LINQ orderby below is a stable sort, so this RadicTime order decides among rows with
            // equal Time.
            csList.Sort(new RadicTime());

            var markedRows = from t in csList
                             where t.Controls.name.ForeColor == Color.Black
                             orderby t.Time
                             select t;

            var unmarkedRows = from t in csList
                               where t.Controls.name.ForeColor != Color.Black
                               orderby t.Time
                               select t;

            // Touched rows come first. Example: A (black, 31000), B (not black, 20000), C (black,
            // 30500) are laid out as C, A, B.
            var combinedList = markedRows.Concat(unmarkedRows);

            // Moves every control stored for the row, its rank box included, to the new slot, so
            // each rank number travels with its cyclist.
            int q = 0;
            foreach (CyclistStatistics c in combinedList)
            {
                c.Controls.country.Top = 3 + q * 21;
                c.Controls.name.Top = 3 + q * 21;
                c.Controls.number.Top = 3 + q * 21;
                c.Controls.team.Top = 3 + q * 21;
                c.Controls.time.Top = 3 + q * 21;
                c.Controls.sf.Top = 3 + q * 21;
                c.Controls.Dplus.Top = 3 + q * 21;
                c.Controls.DSminus.Top = 3 + q * 21;
                c.Controls.DSplus.Top = 3 + q * 21;
                c.Controls.Dminus.Top = 3 + q * 21;
                c.Controls.Mminus.Top = 3 + q * 21;
                c.Controls.Mplus.Top = 3 + q * 21;
                c.Controls.Sminus.Top = 3 + q * 21;
                c.Controls.Splus.Top = 3 + q * 21;
                c.Controls.timeTrialNumber.Top = 3 + q * 21;
                q++;
            }
        }

        /// <summary>
        /// Opens the stage chosen in the selector, which counts from 1; only finished stages can be
        /// opened, otherwise Lang.CantSkipToStage is shown.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            // Value is a decimal; the cast and -1 turn stage number 3 into index 2.
            if (_gameStages[(int)jumpToStageIndex.Value - 1].Finished)
            {


                // Same split as btnPreviousStageNormal_Click: replace this window from a finished
                // stage, open alongside with navigation hidden from an unfinished one.
                if (gstage.Finished)
                {
                    frmManagerMain next = new frmManagerMain(game, _gameStages[(int)jumpToStageIndex.Value - 1]);
                    next.Show();
                    this.Close();
                }
                else
                {
                    frmManagerMain next = new frmManagerMain(game, _gameStages[(int)jumpToStageIndex.Value - 1]);
                    next.Show();
                    next.btnNextStageNormal.Visible = false;
                    next.btnNextStageTime.Visible = false;
                    next.btnPreviousStageNormal.Visible = false;
                    next.btnPreviousStageTime.Visible = false;
                    next.button3.Visible = false;
                    next.button5.Visible = false;
                    next.jumpToStageIndex.Visible = false;
                }
            }
            else
            {
                MessageBox.Show(Lang.CantSkipToStage);
            }
        }

        private void jumpToStageIndex_ValueChanged(object sender, EventArgs e)
        {

        }
    }
}

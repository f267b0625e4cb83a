/*
 * Collects up to three cyclists for each team slot of a game, then writes the whole game to the
 * database and opens the manager window. On load, the form builds one row of editable controls per
 * cyclist, three rows per team slot. It also builds a grid of country flag buttons and fills in,
 * as read-only, any cyclists the teams already have. Clicking a row's flag picture selects it, and
 * clicking a grid button then gives that row its country. On Continue, the rows are validated and
 * turned into new Cyclist objects on their teams. After that, GenerujHru inserts the game, teams,
 * cyclists and stages, and the first stage it creates is handed to the next form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BradeLia
{
    public partial class frmChooseCyclists : Form
    {
        private IContainer components;
        private Panel pnlCyclists;
        private Button btnContinue;
        private Panel pnlCountriesFlags;
        private Label lblCountry;
        private Label lblChooseCyclists;
        /// <summary>
        /// The row flag picture waiting for a country from the grid; null when no row is selected.
        /// </summary>
        private PictureBox selectedFlag;
        private Label lblSurname;
        private Label lblFirstName;
        /// <summary>
        /// The row lists run in parallel, and row i belongs to team slot i / 3, cyclist i % 3; for
        /// example, row 7 is the third cyclist of slot 2.
        /// </summary>
        private List<NumericUpDown> ListNumbers = new List<NumericUpDown>();
        private List<TextBox> ListFirstNames = new List<TextBox>();
        private List<TextBox> ListLastNames = new List<TextBox>();
        private List<PictureBox> ListCountries = new List<PictureBox>();
        private List<TextBox> ListTeams = new List<TextBox>();
        private List<CheckBox> ListU25s = new List<CheckBox>();        
        private Label lblCountry2;
        private Label lblTeam;
        private Label lblU25;
        /// <summary>
        /// Game whose team slots decide how many rows are built; it is set only by the constructor
        /// that takes a Game.
        /// </summary>
        private Game game;
        private Button btnBack;
        public frmChooseCyclists()
        {
            InitializeComponent();
        }
        public frmChooseCyclists(Game gm)
        {
            InitializeComponent();
            game = gm;
        }
        private void label2_Click(object sender, EventArgs e)
        {

        }
        private void btnU25_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Toggles the selection: a first click selects a box, clicking another box moves the
        /// selection, and clicking the selected box again clears it.
        /// </summary>
        private void countrySelect_Click(object sender, EventArgs e)
        {
            if (selectedFlag == null)
            {
                PictureBox pb = (PictureBox)sender;
                selectedFlag = pb;
            }
            else
            {
                PictureBox pb = (PictureBox)sender;
                // Before the selection changes, the previous box shows its assigned country's flag
                // again, or the unknown flag if it has no country in its Tag yet.
                selectedFlag.Image = selectedFlag.Tag != null ? ((Country)selectedFlag.Tag).Flag : Properties.Resources.UnknownFlagSm;
                if (pb != selectedFlag)
                {
                    selectedFlag = pb;
                }
                else
                {
                    selectedFlag = null;
                }
            }
            if (selectedFlag != null)
            {
                // The highlight image marks the box that the next grid click will fill.
                selectedFlag.Image = Properties.Resources.UnknownFlagSmSel;
            }
        }

        private void frmChooseCyclists_Load(object sender, EventArgs e)
        {
            this.DoubleBuffered = true;
            btnBack.Text = Lang.Back;
            // Centres the form in the primary screen's working area.
            Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);
            lblCountry.Text = Lang.Country;
            lblChooseCyclists.Text = Lang.ChooseCyclists;
            lblFirstName.Text = Lang.FirstName;
            lblSurname.Text = Lang.Surname;
            lblCountry2.Text = Lang.Country;
            lblTeam.Text = Lang.Team;
            lblU25.Text = Lang.U25;
            this.Text = "ZenmeLia - "+Lang.ChooseCyclists;
            // Null team slots get rows too, so row positions always follow slot index * 3.
            int c = game.Teams.Count * 3;
            int yNumber = 0;
            for (yNumber = 0; yNumber < c; yNumber++)
            {
                NumericUpDown lblNumber = new NumericUpDown();
                lblNumber.BackColor = System.Drawing.Color.FromArgb(165, 95, 39);
                lblNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
                lblNumber.Cursor = System.Windows.Forms.Cursors.Arrow;
                lblNumber.Font = new System.Drawing.Font("Handel Gothic AT", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                lblNumber.ForeColor = System.Drawing.Color.White;
                // Rows are 37 px apart below the header labels; for example, row 2 sits at y = 23
                // + 74 = 97.
                lblNumber.Location = new System.Drawing.Point(0, 23 + yNumber * 37);
                lblNumber.Name = "lblNumber" + yNumber;
                lblNumber.Size = new System.Drawing.Size(66, 33);
                lblNumber.TabIndex = 37;
                lblNumber.ReadOnly = false;
                // Start numbers default to the row position plus one, so 1 to c.
                lblNumber.Value = yNumber + 1;
                lblNumber.Minimum = 0;
                lblNumber.Maximum = 999;
                lblNumber.TextAlign = HorizontalAlignment.Center;
                pnlCyclists.Controls.Add(lblNumber);
                ListNumbers.Add(lblNumber);
                TextBox tbFirstName = new TextBox();
                tbFirstName.BackColor = System.Drawing.Color.FromArgb(237, 160, 52);
                tbFirstName.BorderStyle = System.Windows.Forms.BorderStyle.None;
                tbFirstName.Font = new System.Drawing.Font("Handel Gothic AT", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                tbFirstName.Location = new System.Drawing.Point(69, 23 + yNumber * 37);
                tbFirstName.Name = "lblFirstName" + yNumber;
                tbFirstName.Size = new System.Drawing.Size(160, 33);
                tbFirstName.TabIndex = 37;
                tbFirstName.TextAlign = HorizontalAlignment.Center;
                pnlCyclists.Controls.Add(tbFirstName);
                ListFirstNames.Add(tbFirstName);
                TextBox tbLastName = new TextBox();
                tbLastName.BackColor = System.Drawing.Color.FromArgb(237, 160, 52);
                tbLastName.BorderStyle = System.Windows.Forms.BorderStyle.None;
                tbLastName.Font = new System.Drawing.Font("Handel Gothic AT", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                tbLastName.Location = new System.Drawing.Point(232, 23 + yNumber * 37);
                tbLastName.Name = "lblLastName" + yNumber;
                tbLastName.Size = new System.Drawing.Size(160, 33);
                tbLastName.TabIndex = 37;
                tbLastName.TextAlign = HorizontalAlignment.Center;
                pnlCyclists.Controls.Add(tbLastName);
                ListLastNames.Add(tbLastName);
                // Despite its name, this read-only box shows the team's shortcut on each of its
                // three rows.
                TextBox lblTimeDiff = new TextBox();
                lblTimeDiff.BackColor = System.Drawing.Color.FromArgb(165, 95, 39);
                lblTimeDiff.BorderStyle = System.Windows.Forms.BorderStyle.None;
                lblTimeDiff.Cursor = System.Windows.Forms.Cursors.Arrow;
                lblTimeDiff.Font = new System.Drawing.Font("Handel Gothic AT", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                lblTimeDiff.Location = new System.Drawing.Point(456, 23 + yNumber * 37);
                lblTimeDiff.Name = "lblTeam" + yNumber;
                lblTimeDiff.ReadOnly = true;
                lblTimeDiff.Size = new System.Drawing.Size(82, 33);
                lblTimeDiff.TabIndex = 39;
                lblTimeDiff.TextAlign = HorizontalAlignment.Center;
                pnlCyclists.Controls.Add(lblTimeDiff);
                ListTeams.Add(lblTimeDiff);

                PictureBox pbCountry = new PictureBox();
                pbCountry.BackColor = System.Drawing.Color.FromArgb(165, 95, 39);
                pbCountry.BorderStyle = System.Windows.Forms.BorderStyle.None;
                pbCountry.Cursor = System.Windows.Forms.Cursors.Arrow;
                pbCountry.Font = new System.Drawing.Font("Handel Gothic AT", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                pbCountry.Location = new System.Drawing.Point(395, 23 + yNumber * 37);
                pbCountry.Name = "pbCountry" + yNumber;
                pbCountry.Cursor = Cursors.Hand;
                pbCountry.SizeMode = PictureBoxSizeMode.StretchImage;
                // Only rows of teams with no cyclists get a clickable flag. Rows of teams that
                // already have cyclists are filled by the loop further down, and rows of a null
                // slot are made read-only with the number cleared.
                if (game.Teams[yNumber / 3] != null)
                {
                    lblTimeDiff.Text = game.Teams[yNumber / 3].Shortcut;
                    if (game.Teams[yNumber / 3].Cyclists == null)
                    {
                        pbCountry.Click += new System.EventHandler(countrySelect_Click);
                        pbCountry.Image = Properties.Resources.UnknownFlagSm;
                        
                    }
                    
                }
                else
                {
                    pbCountry.Image = null;
                    lblTimeDiff.ReadOnly = true;
                    tbFirstName.ReadOnly = true;
                    tbLastName.ReadOnly = true;
                    lblNumber.Text = "";
                    lblNumber.ReadOnly = true;
                    
                }              
                pbCountry.Size = new System.Drawing.Size(58, 33);
                pbCountry.TabIndex = 38;
                pnlCyclists.Controls.Add(pbCountry);
                ListCountries.Add(pbCountry);
                CheckBox chbU25 = new CheckBox();
                chbU25.AutoSize = true;
                // The offset of 33 rather than 23 centres the small checkbox within the 33 px row.
                chbU25.Location = new System.Drawing.Point(547, 33 + yNumber * 37);
                chbU25.Name = "chbU25" + yNumber;
                chbU25.Size = new System.Drawing.Size(15, 14);
                chbU25.TabIndex = 36;
                chbU25.UseVisualStyleBackColor = true;
                pnlCyclists.Controls.Add(chbU25);
                ListU25s.Add(chbU25);
            }

            List<Country> lc = Country.All;
            yNumber = 0;
            foreach (Country c2 in lc)
            {
                Button pbFlag = new Button();
                pbFlag.Cursor = Cursors.Hand;
                pbFlag.FlatAppearance.BorderSize = 0;
                pbFlag.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                // Lays flags out in three columns of 86 x 49 buttons with 6 px gaps; for example,
                // country 4 lands in column 1, row 1, at (97, 60).
                pbFlag.Location = new System.Drawing.Point(5 + (yNumber % 3) * 86 + (yNumber % 3) * 6, 5 + (yNumber / 3) * 49 + (yNumber / 3) * 6);
                pbFlag.Name = "btnFlag" + yNumber;
                pbFlag.Image = c2.Flag;
                // The Country in Tag is what pbFlag_Click copies onto the selected row.
                pbFlag.Tag = c2;
                pbFlag.Click += new System.EventHandler(pbFlag_Click);
                pbFlag.Size = new System.Drawing.Size(86, 49);
                pbFlag.UseVisualStyleBackColor = false;
                pbFlag.Parent = pnlCountriesFlags;
                ToolTip tt = new ToolTip();
                tt.SetToolTip(pbFlag, c2.Name + " (" + c2.Shortcut + ")");
                pnlCountriesFlags.Controls.Add(pbFlag);
                ++yNumber;
            }
            yNumber = 0;
            // Existing cyclists go into consecutive rows starting at team index * 3, so each team
            // is expected to have at most three.
            for (yNumber = 0; yNumber < game.Teams.Count; yNumber++)
            {
                if (game.Teams[yNumber] != null)
                {
                    if (game.Teams[yNumber].Cyclists != null)
                    {
                        int numbercyc = 0;
                        foreach (var cyc in game.Teams[yNumber].Cyclists)
                        {
                            ListFirstNames[yNumber*3+numbercyc].ReadOnly = true;
                            ListFirstNames[yNumber * 3 + numbercyc].Text = cyc.FirstName;
                            ListLastNames[yNumber * 3 + numbercyc].ReadOnly = true;
                            ListLastNames[yNumber * 3 + numbercyc].Text = cyc.Surname;
                            
                            // Setting Tag here lets CheckSaveCyclists treat these rows as having a
                            // country. Their flags are not clickable, because the click handler
                            // was only attached for teams without cyclists.
                            ListCountries[yNumber * 3 + numbercyc].Tag = Country.VratZemi(cyc.CountryID);
                            ListCountries[yNumber * 3 + numbercyc].Image = ((Country)ListCountries[yNumber * 3 + numbercyc].Tag).Flag;
                            ListTeams[yNumber * 3 + numbercyc].ReadOnly = true;
                            ListU25s[yNumber * 3 + numbercyc].Checked =  cyc.U25;
                            numbercyc++;
                        }
                    }
                }
                
            }

        }

        /// <summary>
        /// Does nothing unless a row is selected. Afterwards it clears the selection, so the next
        /// row click starts fresh instead of restoring an old image.
        /// </summary>
        private void pbFlag_Click(object sender, EventArgs e)
        {
            if (selectedFlag != null)
            {
                Country c = (Country)((Button)sender).Tag;
                selectedFlag.Image = c.Flag;
                selectedFlag.Tag = c;
                selectedFlag = null;
            }
        }
        /// <summary>
        /// Inserts the game first, since later steps pass the game and read game.ID. It returns the
        /// ID of the first GameStage inserted, or 0 if the game has no stages.
        /// </summary>
        private int GenerujHru()
        {
            btnContinue.Text = "Wait please...";
            //Generování prvotní hry
            Game.VlozHru(game);
            //Generování týmů ve hře

            int yTeam = 0;
            int gameStageIDfirst = 0;
            for (yTeam = 0; yTeam < game.Teams.Count; yTeam++)
            {
                if (game.Teams[yTeam] != null)
                {
                    // The slot index is passed so each team keeps its position in the game.
                    Team.VlozTymHry(game.Teams[yTeam], game, yTeam);
                }
            }
            yTeam = 0;
            //Generování cyklistů ve hře
            foreach (Team tm in game.Teams)
            {
                if (tm != null)
                {
                    int numbercyc = 0;
                    foreach (Cyclist c in tm.Cyclists)
                    {
                        // ID 0 marks a cyclist created on this form by SaveCyclists, and it must
                        // be inserted before it can be linked to the game.
                        if (c.ID == 0)
                        {
                            c.Vloz();
                        }
                        // The start number comes from the row's NumericUpDown, so on-screen edits
                        // to numbers take effect even for cyclists loaded as read-only.
                        Cyclist.VlozCyklistuHry(c, game, 0, (int)ListNumbers[yTeam * 3 + numbercyc].Value);
                        numbercyc++;
                    }
                }
                // The counter moves on for null slots too, keeping yTeam * 3 in step with the row
                // layout.
                ++yTeam;
            }
            yTeam = 0;
            foreach (Stage st in game.Stages)
            {
                // yTeam is reused as the stage order, so stages get places 0, 1, 2 in the order
                // game.Stages lists them.
                GameStage gs = new GameStage(0, game.ID, st.ID, yTeam, false, false);
                if (yTeam == 0)
                {
                    gameStageIDfirst = gs.VlozGameStage();
                }
                else
                {
                    gs.VlozGameStage();
                }
                yTeam++;
            }
            return gameStageIDfirst;
        }
        /// <summary>
        /// Stops at the first row of a non-null team that is missing a first name, last name or
        /// country, and shows a message. The fixed bound of 30 rows covers team slots 0 to 9.
        /// </summary>
        private bool CheckSaveCyclists()
        {
            for (int yTeam = 0; yTeam < 30; yTeam++)
            {
                if (game.Teams[yTeam / 3] != null)
                {
                    if (ListFirstNames[yTeam].Text == "" || ListLastNames[yTeam].Text == "" || ListCountries[yTeam].Tag == null)
                    {
                        MessageBox.Show("Nevyplnil jste některé z polí.");
                        return false;
                    }
                }
            }
            return true;
        }
        private void SaveCyclists()
        {
            for (int yTeam = 0; yTeam < 30; yTeam++)
            {
                // Read-only rows are skipped, so only rows the user typed in become new cyclists;
                // prefilled rows and null-slot rows are ignored.
                if (game.Teams[yTeam / 3] != null && !ListFirstNames[yTeam].ReadOnly)
                {
                    Cyclist c = new Cyclist(0, ListFirstNames[yTeam].Text, ListLastNames[yTeam].Text,
                        ListU25s[yTeam].Checked, game.Teams[yTeam / 3].ID,
                        ((Country)ListCountries[yTeam].Tag).ID);
                    // Converts the decimal Value to an int through its string form.
                    c.Number = int.Parse(ListNumbers[yTeam].Value.ToString());
                    // A team that had no cyclists gets a new list here, before the first one is
                    // added.
                    if (game.Teams[yTeam / 3].Cyclists == null)
                    {
                        game.Teams[yTeam / 3].Cyclists = new List<Cyclist>();
                    }
                    game.Teams[yTeam / 3].Cyclists.Add(c);
                }
            }
        }
        /// <summary>
        /// The order matters: validation must pass before anything is saved, and SaveCyclists must
        /// fill the teams before GenerujHru reads them. The first stage is then reloaded by ID and
        /// handed with the game to the manager window, and this form closes.
        /// </summary>
        private void btnContinue_Click(object sender, EventArgs e)
        {
            if (CheckSaveCyclists())
            {
                SaveCyclists();
                int gStageId = GenerujHru();
                GameStage gs = GameStage.VratGameStage(gStageId);
                frmManagerMain frmMain = new frmManagerMain(game, gs);
                frmMain.Show();
                this.Close();
            }
        }

        private void pnlCyclists_Paint(object sender, PaintEventArgs e)
        {

        }

        private void lblCountry_Click(object sender, EventArgs e)
        {

        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // Closes without saving; nothing is written to the database before Continue.
            this.Close();
        }

        private void lblChooseCyclists_Click(object sender, EventArgs e)
        {

        }
    }
}

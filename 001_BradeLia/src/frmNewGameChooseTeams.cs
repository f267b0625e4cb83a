/*
 * Lets the player fill ten team slots for the game passed in, then hands that game on to
 * frmChooseCyclists. Each slot button's Tag holds the Team placed in it, or null when the slot is
 * empty. Clicking a slot stores that button in pnlSlotEditor.Tag and swaps the slot panel for the
 * editor panel, which sits at the same spot on the form. The editor handlers then fill or clear
 * that stored button, either by loading a team from the Teams table or by inserting a new one.
 * Continue copies the ten Tags, in slot order, into game.Teams.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlServerCe;

namespace BradeLia
{
    /// <summary>
    /// Form of choosing teams
    /// </summary>
    public partial class frmNewGameChooseTeams : Form
    {
        /// <summary>
        /// game, that is being prepared
        /// </summary>
        Game game;

        /// <summary>
        /// Constructor
        /// </summary>
        public frmNewGameChooseTeams()
        {
            // Leaves game null, so jesteNeni and SaveTeams, which both read game.Teams, rely on
            // the form being built through the other constructor.
            this.InitializeComponent();
        }

        /// <summary>
        /// Constructor, which let's me pass a game in
        /// </summary>
        /// <param name="predana">game, that has to be passed in</param>
        public frmNewGameChooseTeams(Game predana)
        {
            this.InitializeComponent();
            game = predana;
        }

        /// <summary>
        /// Opens the existing-team picker as a modal dialog, reads the chosen row from Teams and
        /// puts it in the slot being edited, unless that team already sits in another slot.
        /// </summary>
        private void btnLoadAnExisting_Click(object sender, EventArgs e)
        {
            frmGameChooseExistingTeam f = new frmGameChooseExistingTeam();
            f.ShowDialog();
            // A dlgResult of -1 leaves the slot as it was; any other value is used as the ID to
            // look up.
            if (f.dlgResult != -1)
            {
                using (SqlCeConnection conn = new SqlCeConnection(Config.ConnectionString))
                {
                    SqlCeCommand cmd = new SqlCeCommand("SELECT * FROM Teams WHERE ID = @ID", conn);
                    cmd.Parameters.AddWithValue("@ID", f.dlgResult);

                    conn.Open();
                    IDataReader dr = cmd.ExecuteReader();

                    Team t = new Team();
                    // Only the first row is read, and its Name, Shortcut and ID are copied into a
                    // fresh Team before the connection is closed.
                    dr.Read();
                    t.Name = (string)dr["Name"];
                    t.Shortcut = (string)dr["Shortcut"];
                    t.ID = (int)dr["ID"];
                    conn.Close();

                    // The duplicate check is done before the slot's Tag is touched, so a rejected
                    // team leaves the slot and the editor panel unchanged.
                    if (jesteNeni(t.ID))
                    {
                        // btnSlot_Click stored the clicked slot button here, so this is the slot
                        // the player opened.
                        Button btn = (Button)pnlSlotEditor.Tag;
                        btn.Tag = t;
                        btn.Text = t.FullName;
                        pnlSlots.Visible = true;
                        pnlSlotEditor.Visible = false;
                        btnContinue.Visible = true;
                    }
                    else
                    {
                        MessageBox.Show(Lang.TeamAlreadyOnTheListError);
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when no slot holds a team with this ID. It walks all ten slot Tags, so the
        /// current slot counts too: reloading the team already in it is reported as a duplicate. It
        /// also clears game.Teams and leaves it holding one null for each empty slot. SaveTeams
        /// rebuilds the list before it is passed on.
        /// </summary>
        private bool jesteNeni(int id)
        {
            bool uzJe = false;
            if (game.Teams == null)
            {
                game.Teams = new List<Team>();
            }
            // Empty Tags add a null entry; filled ones only compare IDs and add nothing.
            game.Teams.Clear();

            if (btnSlotA.Tag == null)
            {
                game.Teams.Add(null);
            }
            else
            {
                if (((Team)btnSlotA.Tag).ID == id)
                    uzJe = true;
            }

            if (btnSlotB.Tag == null)
            {
                game.Teams.Add(null);
            }
            else
            {
                if (((Team)btnSlotB.Tag).ID == id)
                    uzJe = true;
            }

            if (btnSlotC.Tag == null)
            {
                game.Teams.Add(null);
            }
            else
            {
                if (((Team)btnSlotC.Tag).ID == id)
                    uzJe = true;
            }

            if (btnSlotD.Tag == null)
            {
                game.Teams.Add(null);
            }
            else
            {
                if (((Team)btnSlotD.Tag).ID == id)
                    uzJe = true;
            }

            if (btnSlotE.Tag == null)
            {
                game.Teams.Add(null);
            }
            else
            {
                if (((Team)btnSlotE.Tag).ID == id)
                    uzJe = true;
            }

            if (btnSlotF.Tag == null)
            {
                game.Teams.Add(null);
            }
            else
            {
                if (((Team)btnSlotF.Tag).ID == id)
                    uzJe = true;
            }

            if (btnSlotG.Tag == null)
            {
                game.Teams.Add(null);
            }
            else
            {
                if (((Team)btnSlotG.Tag).ID == id)
                    uzJe = true;
            }

            if (btnSlotH.Tag == null)
            {
                game.Teams.Add(null);
            }
            else
            {
                if (((Team)btnSlotH.Tag).ID == id)
                    uzJe = true;
            }

            if (btnSlotI.Tag == null)
            {
                game.Teams.Add(null);
            }
            else
            {
                if (((Team)btnSlotI.Tag).ID == id)
                    uzJe = true;
            }

            if (btnSlotJ.Tag == null)
            {
                game.Teams.Add(null);
            }
            else
            {
                if (((Team)btnSlotJ.Tag).ID == id)
                    uzJe = true;
            }
            // uzJe is true once any slot matched, so the result means "not yet listed".
            return !uzJe;
        }

        /// <summary>
        /// Fills every caption from Lang and centres the window on the primary screen.
        /// </summary>
        private void frmNewGameChooseTeams_Load(object sender, EventArgs e)
        {
            this.btnBack.Text = Lang.Back;

            // Centre on the working area: with a 1920x1040 area and a 910x760 window, the location
            // is ((1920-910)/2, (1040-760)/2) = (505, 140).
            this.Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);

            lblChooseTeamsTitle.Text = Lang.ChooseTeams;
            lblChooseYourTeams.Text = Lang.ChooseYourTeamsMax + ":";
            lblNewTeam.Text = Lang.NewTeam + ":";
            lblShortcut.Text = Lang.TeamShortcut + ":";
            this.lblTeamName.Text = Lang.TeamName + ":";
            btnContinue.Text = Lang.Continue;
            btnCreateAndLoadNewTeam.Text = Lang.CreateAndAddTeam;
            btnLoadAnExisting.Text = Lang.LoadAnExistingTeam;
            this.Text = "ZenmeLia - " + Lang.ChooseTeams;
            this.btnEmptySlot.Text = Lang.EmptySlot;

            btnSlotE.Text = Lang.Team + " 13-15";

            // The number ranges in the slot captions follow the pattern slot A = 1-3 up to slot J
            // = 28-30. Nothing in this form reads them back.
            btnSlotA.Text = Lang.Team + " 1-3";
            btnSlotB.Text = Lang.Team + " 4-6";
            btnSlotC.Text = Lang.Team + " 7-9";
            btnSlotD.Text = Lang.Team + " 10-12";
            btnSlotE.Text = Lang.Team + " 13-15";
            btnSlotF.Text = Lang.Team + " 16-18";
            btnSlotG.Text = Lang.Team + " 19-21";
            btnSlotH.Text = Lang.Team + " 22-24";
            btnSlotI.Text = Lang.Team + " 25-27";
            btnSlotJ.Text = Lang.Team + " 28-30";
            this.lblSlotEditor.Text = Lang.SlotEditor;
        }

        /// <summary>
        /// Inserts a new Teams row from the two text boxes, reads back its generated ID and puts
        /// the team in the slot being edited.
        /// </summary>
        private void btnCreateAndLoadNewTeam_Click(object sender, EventArgs e)
        {
            // Both name and shortcut are required; if either is empty the click does nothing and
            // shows no message.
            if (tbName.Text != "" && tbShortcut.Text != "")
            {
                try
                {
                    Team t = new Team();
                    t.Name = tbName.Text;
                    t.Shortcut = tbShortcut.Text;
                    using (SqlCeConnection conn = new SqlCeConnection(Config.ConnectionString))
                    {
                        SqlCeCommand cmd = new SqlCeCommand("INSERT INTO Teams(Name, Shortcut) VALUES (@Name, @Shortcut)", conn);
                        cmd.Parameters.Add("@Name", t.Name);
                        cmd.Parameters.Add("@Shortcut", t.Shortcut);
                        conn.Open();
                        cmd.ExecuteNonQuery();

                        // @@IDENTITY is read on the same open connection right after the insert,
                        // so it returns the ID that insert generated; closing the connection first
                        // would lose it.
                        cmd = new SqlCeCommand("SELECT @@IDENTITY AS [IDENTITY]", conn);
                        t.ID = Convert.ToInt32(cmd.ExecuteScalar());
                        conn.Close();
                    }

                    // A new row always has a fresh ID, so no duplicate check like jesteNeni is
                    // needed here.
                    Button btn = (Button)pnlSlotEditor.Tag;
                    btn.Text = t.FullName;
                    btn.Tag = t;
                    pnlSlots.Visible = true;
                    pnlSlotEditor.Visible = false;
                }
                catch (Exception ex)
                {
                    // Any database or conversion error is shown as a message, and the slot and
                    // panels stay as they were.
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Btn cotinue is clicked. Saves the teams and continues;
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnContinue_Click(object sender, EventArgs e)
        {
            // Moves on only if at least one slot is filled; the list is saved first so
            // frmChooseCyclists gets the final teams.
            if (HaveTeams())
            {
                SaveTeams();
                // The same game object goes on to the next form, which is shown modeless before
                // this one closes.
                frmChooseCyclists f = new frmChooseCyclists(game);
                f.Show();
                Close();
            }
            else
            {
                MessageBox.Show(Lang.YouHaveToChooseAtLeastOneTeam);
            }
        }

        /// <summary>
        /// Saves the teams which are chosen
        /// </summary>
        private void SaveTeams()
        {
            // Rebuilds game.Teams from scratch so that earlier entries, including those left by
            // jesteNeni, are dropped.
            if (game.Teams == null)
            {
                game.Teams = new List<Team>();
            }
            game.Teams.Clear();

            // Exactly ten entries are added in slot order A to J, with null for empty slots, so
            // each index matches a slot. For example, with only B and D filled the list is [null,
            // B, null, D, null, null, null, null, null, null].
            if (btnSlotA.Tag == null)
            {
                game.Teams.Add(null);
            }
            else
            {
                game.Teams.Add((Team)btnSlotA.Tag);
            }

            if (btnSlotB.Tag == null)
            {
                game.Teams.Add(null);
            }
            else
            {
                game.Teams.Add((Team)btnSlotB.Tag);
            }

            if (btnSlotC.Tag == null)
            {
                game.Teams.Add(null);
            }
            else
            {
                game.Teams.Add((Team)btnSlotC.Tag);
            }

            if (btnSlotD.Tag == null)
            {
                game.Teams.Add(null);
            }
            else
            {
                game.Teams.Add((Team)btnSlotD.Tag);
            }

            if (btnSlotE.Tag == null)
            {
                game.Teams.Add(null);
            }
            else
            {
                game.Teams.Add((Team)btnSlotE.Tag);
            }

            if (btnSlotF.Tag == null)
            {
                game.Teams.Add(null);
            }
            else
            {
                game.Teams.Add((Team)btnSlotF.Tag);
            }

            if (btnSlotG.Tag == null)
            {
                game.Teams.Add(null);
            }
            else
            {
                game.Teams.Add((Team)btnSlotG.Tag);
            }

            if (btnSlotH.Tag == null)
            {
                game.Teams.Add(null);
            }
            else
            {
                game.Teams.Add((Team)btnSlotH.Tag);
            }

            if (btnSlotI.Tag == null)
            {
                game.Teams.Add(null);
            }
            else
            {
                game.Teams.Add((Team)btnSlotI.Tag);
            }

            if (btnSlotJ.Tag == null)
            {
                game.Teams.Add(null);
            }
            else
            {
                game.Teams.Add((Team)btnSlotJ.Tag);
            }
        }

        /// <summary>
        /// All ten slot buttons share this handler; sender is the clicked button. It is kept in
        /// pnlSlotEditor.Tag for the editor handlers to fill or clear.
        /// </summary>
        private void btnSlot_Click(object sender, EventArgs e)
        {
            pnlSlotEditor.Tag = sender;
            pnlSlotEditor.Visible = true;
            pnlSlots.Visible = false;
            btnContinue.Visible = true;
        }

        private void btnEmptySlot_Click(object sender, EventArgs e)
        {
            // Clearing the Tag is what marks the slot empty for HaveTeams and SaveTeams; the
            // caption below is only for display.
            Button btn = (Button)pnlSlotEditor.Tag;
            btn.Tag = null;
            // The caption is rebuilt from Lang.Slot plus that slot's fixed range.
            if (btnSlotA == btn)
                btnSlotA.Text = Lang.Slot + " 1-3";
            else if (btnSlotB == btn)
                btnSlotB.Text = Lang.Slot + " 4-6";
            else if (btnSlotC == btn)
                btnSlotC.Text = Lang.Slot + " 7-9";
            else if (btnSlotD == btn)
                btnSlotD.Text = Lang.Slot + " 10-12";
            else if (btnSlotE == btn)
                btnSlotE.Text = Lang.Slot + " 13-15";
            else if (btnSlotF == btn)
                btnSlotF.Text = Lang.Slot + " 16-18";
            else if (btnSlotG == btn)
                btnSlotG.Text = Lang.Slot + " 19-21";
            else if (btnSlotH == btn)
                btnSlotH.Text = Lang.Slot + " 22-24";
            else if (btnSlotI == btn)
                btnSlotI.Text = Lang.Slot + " 25-27";
            else if (btnSlotJ == btn)
                btnSlotJ.Text = Lang.Slot + " 28-30";

            pnlSlotEditor.Visible = false;
            pnlSlots.Visible = true;
        }

        private void pnlSlotEditor_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Returns if at least one team is chosen
        /// </summary>
        /// <returns></returns>
        private bool HaveTeams()
        {
            // True if any of the ten slot Tags holds a team.
            return (btnSlotA.Tag != null 
                || btnSlotB.Tag != null 
                || btnSlotC.Tag != null 
                || btnSlotD.Tag != null
                || btnSlotE.Tag != null
                || btnSlotF.Tag != null
                || btnSlotG.Tag != null 
                || btnSlotH.Tag != null 
                || btnSlotI.Tag != null 
                || btnSlotJ.Tag != null);
        }

        /// <summary>
        /// Closes without calling SaveTeams, so game.Teams is not rebuilt from the slots.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

/*
 * Lists all stored teams, sorted by RadicTymu, as buttons that each carry their team ID in Tag.
 * Clicking one stores that ID and closes the dialog; closing it any other way leaves -1.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BradeLia
{
    /// <summary>
    /// Dialog of choosing an existing team; dlgResult holds the ID of the chosen team, or -1
    /// </summary>
    public partial class frmGameChooseExistingTeam : Form
    {
        int _dlgResult = -1;
        public frmGameChooseExistingTeam()
        {
            InitializeComponent();
        }
        public int dlgResult
        {
            get
            {
                return _dlgResult;
            }
            set
            {
                _dlgResult = value;
            }
        }
        private void frmGameChooseExistingTeam_Load(object sender, EventArgs e)
        {
            Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);
            this.Text = "ZenmeLia - " + Lang.LoadExistingTeam;
            lblLoadExistingTeam.Text = Lang.LoadExistingTeam;
            List<Team> tymy = Team.VratTymy();
            if (tymy != null)
            {
                // If VratTymy returns null, the panel stays empty and only -1 can result.
                tymy.Sort(new RadicTymu());
                for (int i = 0; i < tymy.Count; i++)
                {
                    Button btn = new Button();
                    btn.BackColor = Color.FromArgb(237, 160, 52);
                    btn.Cursor = Cursors.Hand;
                    btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                    btn.Font = new System.Drawing.Font("Handel Gothic AT", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                    btn.Size = new Size(464, 67);
                    btn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    // Buttons are 67 high and stacked at i * 67 with no gap, e.g. the third starts
                    // at y = 134.
                    btn.Location = new Point(5, i * 67 + 0);
                    btn.Tag = tymy[i].ID;
                    btn.Text = tymy[i].FullName;
                    btn.Click += btnTeam_Click;
                    pnlTeams.Controls.Add(btn);
                }
            }
        }

        private void btnTeam_Click(object sender, EventArgs e)
        {
            // Tag holds a boxed int set in the load loop, so the unboxing cast matches.
            dlgResult = (int)((Button)sender).Tag;
            Close();
        }
    }
}

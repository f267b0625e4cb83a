/*
 * Lets the player pick the stages of a game being set up. On load, the form lists time trials or
 * ordinary stages, depending on the game type, as buttons in the left panel. Clicking one appends
 * it to vybraneEtapy and rebuilds the numbered right panel, whose buttons remove their stage when
 * clicked. Continue stores the list in the game and opens the team choice form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BradeLia
{
    /// <summary>
    /// Form of choosing stages of a new game
    /// </summary>
    public partial class frmChooseStages : Form
    {
        /// <summary>
        /// game, that is being prepared
        /// </summary>
        Game game;

        /// <summary>
        /// stages chosen by the player, in the order of choosing
        /// </summary>
        List<Stage> vybraneEtapy = new List<Stage>();

        public frmChooseStages()
        {
            InitializeComponent();
        }

        public frmChooseStages(Game predana)
        {
            InitializeComponent();
            game = predana;
        }

        private void frmChooseStages_Load(object sender, EventArgs e)
        {
            // Centers the form in the primary screen's working area.
            Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);
            this.Text = "ZenmeLia - " + Lang.ChooseStage;
            lblChooseStageTitle.Text = Lang.ChooseStage;
            lblListOfStages.Text = Lang.ListOfStages;
            lblYourListOfStages.Text = Lang.YourListOfStages;
            btnContinue.Text = Lang.Continue;
            btnBack.Text = Lang.Back;

            // Only a TimeTrial game lists time trials; every other type lists ordinary stages.
            List<Stage> etapy = game.Type == GameType.TimeTrial ? Stage.VratCasovky() : Stage.VratEtapy();
            if (etapy != null)
            {
                for (int i = 0; i < etapy.Count; i++)
                {
                    pnlStages.Controls.Add(VytvorTlacitko(etapy[i], etapy[i].Name, i, btnStage_Click));
                }
            }
        }

        private Button VytvorTlacitko(Stage st, string text, int i, EventHandler click)
        {
            Button btn = new Button();
            btn.BackColor = Color.FromArgb(237, 160, 52);
            btn.Cursor = Cursors.Hand;
            btn.FlatStyle = FlatStyle.Flat;
            btn.FlatAppearance.BorderSize = 0;
            btn.Font = new Font("Handel Gothic AT", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            btn.Size = new Size(395, 45);
            // Rows are 45 high with a 50 step, leaving a 5 pixel gap, e.g. index 2 sits at y =
            // 105.
            btn.Location = new Point(5, i * 50 + 5);
            btn.Tag = st;
            btn.Text = text;
            btn.Click += click;
            return btn;
        }

        /// <summary>
        /// Adds the clicked stage to the player's list; a Stage or a Time trial takes one only
        /// </summary>
        private void btnStage_Click(object sender, EventArgs e)
        {
            // Any non-Tour game accepts one stage; a Tour has no duplicate check, so it can take
            // the same stage more than once.
            if (game.Type != GameType.Tour && vybraneEtapy.Count > 0)
            {
                MessageBox.Show(Lang.OnlyOneStage);
                return;
            }
            vybraneEtapy.Add((Stage)((Button)sender).Tag);
            VypisVybraneEtapy();
        }

        /// <summary>
        /// Takes the clicked stage off the player's list
        /// </summary>
        private void btnChosenStage_Click(object sender, EventArgs e)
        {
            // Remove takes out only the first matching entry.
            vybraneEtapy.Remove((Stage)((Button)sender).Tag);
            VypisVybraneEtapy();
        }

        private void VypisVybraneEtapy()
        {
            // Clears the panel and rebuilds it, so numbering and positions always follow the
            // current list order.
            pnlYourStages.Controls.Clear();
            for (int i = 0; i < vybraneEtapy.Count; i++)
            {
                pnlYourStages.Controls.Add(VytvorTlacitko(vybraneEtapy[i], (i + 1) + ". " + vybraneEtapy[i].Name, i, btnChosenStage_Click));
            }
        }

        private void btnContinue_Click(object sender, EventArgs e)
        {
            // With nothing chosen, the click does nothing.
            if (vybraneEtapy.Count > 0)
            {
                game.Stages = vybraneEtapy;
                frmNewGameChooseTeams f = new frmNewGameChooseTeams(game);
                f.Show();
                Close();
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

/*
 * Collects a name and a bonus choice for a new game, then hands the game on to stage selection.
 * The constructor that takes a GameType creates the Game and stamps its type and the current time.
 * Continue fills in the name and bonus, opens frmChooseStages with the game, and closes this form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BradeLia
{
    public partial class frmNewGameName : Form
    {
        /// <summary>
        /// Created only by the GameType constructor; btnContinue_Click relies on it being set.
        /// </summary>
        Game nova;
       
        public frmNewGameName()
        {
            InitializeComponent();
        }

        public frmNewGameName(GameType gameType)
        {
            InitializeComponent();
            nova = new Game();
            nova.Type = gameType;
            nova.Date = DateTime.Now;
        }

        private void frmNewGameName_Load(object sender, EventArgs e)
        {
            btnBack.Text = Lang.Back;          
            // Centres the form within the primary screen's working area.
            this.Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);
            this.Text = "ZenmeLia - " + Lang.GameName;
            lblGameNameTitle.Text = Lang.GameName;
            lblTypeName.Text = Lang.TypeGameNameDescription;
            btnContinue.Text = Lang.Continue;
            lblBonif.Text = Lang.PlayWithBonif;
        }

        private void btnContinue_Click(object sender, EventArgs e)
        {
            // With an empty name, clicking Continue does nothing and the form stays open.
            if (tbName.Text != "")
            {
                nova.Name = tbName.Text;
                nova.Bonif = chbBonif.Checked;
                frmChooseStages f = new frmChooseStages(nova);
                f.Show();
                this.Close();
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

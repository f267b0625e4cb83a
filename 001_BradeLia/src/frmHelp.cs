/*
 * Shows the help screen: on load it centers the window in the primary screen's working area and
 * replaces the designer texts of the title, buttons and descriptions with strings from Lang, and
 * the back button closes the form.
 */
using System.Windows.Forms;

namespace BradeLia
{
    public partial class frmHelp : Form
    {
        public frmHelp()
        {
            InitializeComponent();
        }

        private void frmHelp_Load(object sender, System.EventArgs e)
        {
            btnBack.Text = Lang.Back;

            // Each coordinate is half the spare space; a 1920-wide area and a 900-wide form give x
            // = 510.
            this.Location = new System.Drawing.Point
                (
                (Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2,
                (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2
                );

            lblHelpTitle.Text = Lang.Help;
            this.Text = "ZenmeLia - " + Lang.Help;
            lblFullDesc.Text = Lang.HelpLongDesc;
            lblStageButton.Text = Lang.HelpBtnStage;
            lblTimeTrialButton.Text = Lang.HelpBtnTimeTrial;
            lblTourButton.Text = Lang.HelpBtnTDF;
            btnTourDeFrance.Text = Lang.Tour;
            btnTimeTrial.Text = Lang.TimeTrial;
            btnStage.Text = Lang.Stage;

        }

        private void btnTourDeFrance_Click(object sender, System.EventArgs e)
        {

        }

        private void lblHelpTitle_Click(object sender, System.EventArgs e)
        {

        }

        private void btnBack_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
    }
}

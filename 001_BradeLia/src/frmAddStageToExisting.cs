/*
 * Shows a dialog that lists each visible row of the Stages table as a button, and reports the
 * chosen stage ID through dlgResult once the form closes. Clicking a listed stage returns that
 * row's ID. Create builds a new Stage from the name box and the time-trial check box, and returns
 * whatever VlozEtapu yields. Closing the window any other way leaves dlgResult at -1.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Windows.Forms;

namespace BradeLia
{
    public partial class frmAddStageToExisting : Form
    {
        /// <summary>
        /// -1 marks "no stage picked" and stays so if the window is closed without a button click.
        /// </summary>
        int _dlgResult = -1;
        public frmAddStageToExisting()
        {
            InitializeComponent();
        }
        public frmAddStageToExisting(Game gm)
        {
            InitializeComponent();
            _game = gm;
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
        private void frmAddStageToExisting_Load(object sender, EventArgs e)
        {
            lblTourEnd.Text = Lang.EndOfTourAdd;
            // Centres the form on the primary screen's working area, so a width of 1920 and a form
            // 530 wide give x = 695.
            Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);
            try
            {
                this.Text = Lang.LoadExistingTeam;
                btnNewStage.Text = Lang.Create;
                lblNewTimeTrial.Text = Lang.TimeTrial;
                lblNewStage.Text = Lang.StageName;
                using (SqlCeConnection dbConn = new SqlCeConnection(Config.ConnectionString))
                {
                    SqlCeCommand sqlcom = new SqlCeCommand("SELECT * FROM Stages WHERE Visible = 1 ORDER BY ID ASC", dbConn);
                    sqlcom.CommandType = CommandType.Text;
                    dbConn.Open();
                    // Any database or cast failure goes to the catch below, which only shows the
                    // message, and buttons already added stay on the panel.
                    IDataReader dtr = sqlcom.ExecuteReader();
                    int i = 0;
                    while (dtr.Read())
                    {
                        Button btn = new Button();
                        btn.BackColor = Color.FromArgb(237, 160, 52);
                        btn.Cursor = Cursors.Hand;
                        btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                        btn.Font = new System.Drawing.Font("Handel Gothic AT", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                        btn.Size = new Size(464, 67);
                        btn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        // Each button is 67 pixels tall and placed 67 apart, so the third row (i =
                        // 2) sits at y = 134, and the panel's AutoScroll handles rows past its
                        // height.
                        btn.Location = new Point(5, i * 67 + 0);
                        btn.Tag = (int)dtr["ID"];
                        btn.Text = (string)dtr["Name"];
                        btn.Parent = this;
                        btn.Click += btnStage_Click;
                        pnlStages.Controls.Add(btn);
                        i++;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnStage_Click(object sender, EventArgs e)
        {
            // The Tag set when the buttons were built holds the row ID, so unboxing it as int
            // gives the selected stage.
            dlgResult = (int)((Button)sender).Tag;
            Close();
        }

        private void lblTourEnd_Click(object sender, EventArgs e)
        {

        }

        private void btnContinue_Click(object sender, EventArgs e)
        {

        }

        private void btnNewStage_Click(object sender, EventArgs e)
        {
            Stage stg = new Stage(0, tbNewStage.Text, chbTT.Checked);
            dlgResult = stg.VlozEtapu();
            this.Close();
        }
    }
}

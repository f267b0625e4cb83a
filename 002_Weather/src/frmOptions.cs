/*
 * Collects the minimum and maximum minutes between changes, keeps the maximum at or above the
 * minimum, and opens the simulation modally with them.
 */
using System;
using System.Windows.Forms;

namespace Weather
{
    /// <summary>
    /// Trida pro nastaveni novych hodnot u simulace, tridy frmSimulation
    /// </summary>
    public partial class frmOptions : Form
    {
        public frmOptions(){
            InitializeComponent();
        }

        /// <summary>
        /// Handler udalosti stisknuti tlacitka dokoncit
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e) {
            this.Visible = false;
            // The form is hidden first and closed only after the simulation dialog returns.
            WeatherGame wg = new WeatherGame();
            wg.IntervalMaximum = (int)nudMax.Value;
            wg.IntervalMinimum = (int)nudMin.Value;
            frmSimulation frm = new frmSimulation(wg);
            frm.ShowDialog();
            frm.Focus();
            Close();
        }

        /// <summary>
        /// Handler udalosti pri zmene minima. Ten nesmi byt vetsi nez maximum.
        /// </summary>
        private void nudMin_ValueChanged(object sender, EventArgs e) {
            // Raising nudMax.Minimum stops the maximum from being set lower later; the check then
            // lifts a current maximum of 3 to a new minimum of 5.
            nudMax.Minimum = nudMin.Value;
            if (nudMax.Value < nudMin.Value)
                nudMax.Value = nudMin.Value;
        }

        private void frmOptions_Load(object sender, EventArgs e) {
            this.Focus();
        }
    }
}

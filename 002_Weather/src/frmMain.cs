/*
 * Entry screen whose Start button hands control to the options dialog.
 */
using System;
using System.Windows.Forms;

namespace Weather
{
    /// <summary>
    /// Uvodni formular aplikace
    /// </summary>
    public partial class frmMain : Form
    {
        /// <summary>
        /// Konstruktor formulare
        /// </summary>
        public frmMain() {
            InitializeComponent();
        }

        /// <summary>
        /// Handler udalosti stisknuti tlacitka start, otevre nastaveni simulace
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e) {
            this.Visible = false;
            frmOptions frm = new frmOptions();
            // ShowDialog blocks until the options form, and the simulation it shows modally, has
            // closed; only then does Close end this hidden form.
            frm.ShowDialog();
            Close();
        }
    }
}

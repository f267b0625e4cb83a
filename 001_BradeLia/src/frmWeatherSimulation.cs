/*
 * Shows the weather simulation of one stage: a picture box for each way point listed in the
 * stage folder's WayPoints.txt ("x;y", one point a line). Each way point has its next change time
 * in a DvojicePocasi; the list is kept ordered by RadicPlanovacePocasi, and the timer redraws
 * every way point whose time has come and gives it a new random time within the interval.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Weather;

namespace BradeLia
{
    /// <summary>
    /// Simulace počasí na etapě
    /// </summary>
    public partial class frmWeatherSimulation : Form
    {
        /// <summary>
        /// Nastavení počasí pro simulaci
        /// </summary>
        private WeatherGame wg;

        /// <summary>
        /// Plánovač změn počasí, seřazený podle času změny
        /// </summary>
        private List<DvojicePocasi> planovac = new List<DvojicePocasi>();

        public frmWeatherSimulation(WeatherGame wg)
        {
            this.InitializeComponent();
            this.wg = wg;
        }

        private void frmWeatherSimulation_Load(object sender, EventArgs e)
        {
            // Umístění na střed obrazovky
            this.Location = new System.Drawing.Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);

            this.Text = "ZenmeLia - " + Lang.Weather + " - " + wg.StageDirectory;
            this.lblWeatherTitle.Text = wg.StageDirectory;
            this.btnBack.Text = Lang.Back;

            foreach (string radek in File.ReadAllLines(Path.Combine(Path.Combine("WeatherStages", wg.StageDirectory), "WayPoints.txt")))
            {
                string[] xy = radek.Split(';');

                PictureBox pb = new PictureBox();
                pb.BackColor = Color.Transparent;
                pb.Location = new Point(int.Parse(xy[0]), int.Parse(xy[1]));
                pb.Size = new Size(60, 60);
                pb.SizeMode = PictureBoxSizeMode.StretchImage;
                this.Controls.Add(pb);

                DvojicePocasi dvojice = new DvojicePocasi();
                dvojice.wp = new WayPoint(pb, WeatherEngine.Generate(null));
                dvojice.cas = DalsiZmena();
                planovac.Add(dvojice);
            }
            planovac.Sort(new RadicPlanovacePocasi());

            tmrPocasi.Start();
        }

        /// <summary>
        /// Náhodný čas další změny mezi minimem a maximem minut
        /// </summary>
        private DateTime DalsiZmena()
        {
            return DateTime.Now.AddSeconds(WeatherGame.Generator.Next(wg.IntervalMinimum * 60, wg.IntervalMaximum * 60));
        }

        private void tmrPocasi_Tick(object sender, EventArgs e)
        {
            while (planovac[0].cas <= DateTime.Now)
            {
                planovac[0].wp.Draw();
                planovac[0].cas = DalsiZmena();
                planovac.Sort(new RadicPlanovacePocasi());
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

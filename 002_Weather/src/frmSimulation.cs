/*
 * Shows the simulation: it holds the current state and the already generated next one, shows an
 * image chosen from both, and advances on a timer whose delay is redrawn at random each cycle.
 * Each tick plays the gong and calls Renew, which shifts next into actual and generates a new
 * next.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Weather
{
    /// <summary>
    /// Trida Zobrazeni simulace
    /// </summary>
    public partial class frmSimulation : Form
    {

        /// <summary>
        /// Konstruktor formulare
        /// </summary>
        public frmSimulation() {
            InitializeComponent();
        }

        /// <summary>
        /// Konstruktor formulare na rozsirenou verzi simulace s moznosti konfigurace.
        /// </summary>
        public frmSimulation(WeatherGame wg) {
            InitializeComponent();
            this.game = wg;
        }

        /// <summary>
        /// Handler udalosti pri nacitani formulare
        /// </summary>
        private void frmSimulation_Load(object sender, EventArgs e) {
            this.Focus();
            // Minutes become a random whole number of seconds, then milliseconds: min 2 and max 5
            // give 120..299 s; with min equal to max, Next returns the minimum.
            tmrZmena.Interval = (WeatherGame.Generator.Next(game.IntervalMinimum * 60, game.IntervalMaximum * 60) * 1000);
            tmrZmena.Start();
            actual = GenerujZakladniPocasi();
            next = WeatherEngine.Generate(actual);
            Draw();
        }

        /// <summary>
        /// Metoda kreslici stav
        /// </summary>
        private void Draw() {           
            bool down = false;
            // V codes are folded onto a lower level for the trend test: 9 becomes 2 and 11 becomes
            // 4.
            int cislo = actual.Status > 6 ? actual.Status - 7 : actual.Status;
            int next2 = next.Status > 6 ? next.Status - 7 : next.Status;

            if (cislo > next2)
                down = true;
            else if (cislo == next2) {
                // On a level tie the raw codes decide, e.g. actual 11 against next 4 counts as
                // going down.
                if(actual.Status>next.Status)               
                    down = true;
             }

            string stav = "";

            switch (actual.Status) {
                case WeatherEngine.ZATAZENO : stav = "z"; break;
                case WeatherEngine.ZATAZENOV : stav = "zw"; break;
                case WeatherEngine.SLUNECNO : stav = "s"; break;
                case WeatherEngine.OBLACNO : stav = "o"; break;
                case WeatherEngine.DEST : stav = "d"; break;
                case WeatherEngine.DESTV : stav = "dw"; break;
                case WeatherEngine.MLHA : stav = "f"; break;
                case WeatherEngine.MRHOLENI : stav = "m"; break;
            }

            // The image name is the state letters plus a trend letter: actual ZATAZENO (3) with
            // next DEST (5) gives zd.jpg.
            if (down)
                stav += "u";
            else if (actual.Status == next.Status)
                stav += "s";
            else
                stav += "d";

            // The path is relative to the working directory; Image.FromFile throws if the file is
            // missing. The image shown before is released with its file.
            Image predchozi = this.BackgroundImage;
            this.BackgroundImage = Image.FromFile("Images/" + stav + ".jpg");
            if (predchozi != null)
                predchozi.Dispose();
        }

        /// <summary>
        /// Obnovi simulaci s dalsim cyklem
        /// </summary>
        private void Renew() {
            // Stopping before setting Interval and restarting gives every change its own fresh
            // random delay.
            tmrZmena.Stop();
            tmrZmena.Interval = (WeatherGame.Generator.Next(game.IntervalMinimum * 60, game.IntervalMaximum * 60) * 1000);
            tmrZmena.Start();
            // actual must advance before Generate so that the new next is drawn from the state now
            // shown.
            actual = next;
            next = WeatherEngine.Generate(actual);
            Draw();
        }

        /// <summary>
        /// Metoda vracejici nahodne zvolene pocatecni pocasi.
        /// </summary>
        private WeatherEngine GenerujZakladniPocasi() {
            // Next(1, 100) yields 1..99, so the bands hold 75, 8, 8, 7 and 1 of 99 values; the
            // start is never MRHOLENI or a V code.
            int cislo = WeatherGame.Generator.Next(1, 100);
            // 75 slunecno
            // 8 oblacno
            // 8 zatazeni
            // 7 dest
            // 1 mlha
            if (cislo <= 75)
                return new WeatherEngine(WeatherEngine.SLUNECNO);
            else if (cislo <= 83)
                return new WeatherEngine(WeatherEngine.OBLACNO);
            else if (cislo <= 91)
                return new WeatherEngine(WeatherEngine.ZATAZENO);
            else if (cislo <= 98)
                return new WeatherEngine(WeatherEngine.DEST);
            else
                return new WeatherEngine(WeatherEngine.MLHA);
        }
     
        /// <summary>
        /// Handler udalosti posunu simulace na dalsi stav.
        /// </summary>
        private void tmrZmena_Tick(object sender, EventArgs e) {
            gonger.Play();
            Renew();
        }
    }
}

/*
 * Sets up a weather simulation in two steps on one form. First comes a panel of stage buttons
 * built from the subfolders of WeatherStages, then a panel for the lowest and highest number of
 * minutes between random weather changes. Both panels sit at the same location and only one is
 * visible at a time. The choices collect in the single WeatherGame held in wg, which
 * btnStart_Click passes to the simulation form before closing this one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BradeLia
{
    /// <summary>
    /// Třída, která řídí nastavení pro počidí 
    /// </summary>
    public partial class frmWeather : Form
    {
        /// <summary>
        /// Nastavení počasí pro simulaci
        /// </summary>
        private WeatherGame wg = new WeatherGame();

        /// <summary>
        /// Konstruktor pro inicializaci compomponents
        /// </summary>
        public frmWeather()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Jeden step s počidím, odkaz je na zpět
        /// </summary>
        /// <param name="sender">Odesílatel podalosti kliknutí</param>
        /// <param name="e">Data o podalosti</param>
        private void lblWeatherTitle_Click(object sender, EventArgs e)
        {
            // Clicking the title closes the form.
            this.Close();
        }

        /// <summary>
        /// Kliknutí na tlačítko ETAPY, jeden ze stepů pro počasí
        /// </summary>
        /// <param name="sender">Odesílatel podalosti kliknutí</param>
        /// <param name="e">Data o podalosti</param>
        private void btnStage_Click(object sender, EventArgs e)
        {
            //take text of clicked stage
            Button clickedStageButton = (Button)sender;
            // The button text is the folder name, so it is stored unchanged as the stage
            // directory.
            wg.StageDirectory = clickedStageButton.Text;

            //visibility of panels
            this.pnlChooseStage.Visible = false;
            // The interval panel takes the place of the stage list at the same location.
            this.pnlWeatherChange.Visible = true;
        }

        /// <summary>
        /// Jeden step s počidím, kdy je ukázáno od kolika do kolika minut se změní počasí
        /// </summary>
        /// <param name="sender">Odesílatel podalosti kliknutí</param>
        /// <param name="e">Data o podalosti</param>
        private void pnlStepOne_Paint(object sender, PaintEventArgs e)
        {
            
        }

        private void frmWeather_Load(object sender, EventArgs e)
        {
            // Umístění na střed obrazovky
            this.Location = new System.Drawing.Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);

            this.lblWeatherTitle.Text = Lang.Weather;
            this.lblListOfStages.Text = Lang.ListOfStages;
            this.lblWeatherChange.Text = Lang.WeatherChangeInterval;
            this.lblChangeIntervalDescription.Text = Lang.TheWeatherWillChangeRandomlyInTimeIntervalBetween;
            this.lblAnd.Text = Lang.And.ToLower();
            this.lblMinutes.Text = Lang.Minutes;
            this.btnStart.Text = Lang.Start;
            this.btnBack.Text = Lang.Back;

            //getting all directories with stages
            string[] directories = Directory.GetDirectories("WeatherStages");

            int i;
            for (i = 0; i < directories.Length; i++)
            {
                // Path.GetFileName keeps only the last path segment, so "WeatherStages\\12. Name"
                // becomes "12. Name".
                directories[i] = Path.GetFileName(directories[i]);
            }

            // Sorting with Radic orders by the number before the first dot, so "10." comes after
            // "9." rather than after "1.".
            List<string> listDirectory = new List<string>(directories);

            //sort by number of stage
            listDirectory.Sort(new Radic());

            int counter = 0;
            Button newButton;
            foreach (string act in listDirectory)
            {
                newButton = new Button();
                newButton.Parent = this.pnlListOfStages;

                newButton.Name = "btnStage_" + (counter + 1).ToString();

                //count Y and X position
                newButton.Top = (counter / 3) * 65 + 10;
                // Buttons are laid out three per row, 280 px apart across and 65 px apart down.
                // For example, the fifth button (counter 4) lands at left 290, top 75.
                newButton.Left = (counter % 3) * 280 + 10;

                newButton.Font = new Font("Handel Gothic AT", 13F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                newButton.FlatStyle = FlatStyle.Flat;
                newButton.Size = new Size(270, 55);
                newButton.Cursor = Cursors.Hand;
                newButton.FlatAppearance.BorderSize = 0;
                // All stage buttons share btnStage_Click, which tells them apart by the clicked
                // button's text.
                newButton.Click += new EventHandler(btnStage_Click);
                newButton.BackColor = Color.FromArgb(237, 160, 52);
                newButton.Text = act;

                this.pnlListOfStages.Controls.Add(newButton);

                counter++;
            }
        }

        private void pnlListOfStages_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // Returns to the stage list. wg keeps the earlier stage until another button
            // overwrites it.
            pnlWeatherChange.Visible = false;
            pnlChooseStage.Visible = true;
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            // The intervals are read only at start. The cast to int is exact because neither
            // control sets DecimalPlaces.
            wg.IntervalMaximum = (int)numericUpDown2.Value;
            wg.IntervalMinimum = (int)numericUpDown1.Value;

            frmWeatherSimulation ws = new frmWeatherSimulation(wg);
            ws.Show();
            this.Close();
        }


        /// <summary>
        /// Jeden step s nastavením počasí
        /// </summary>
        /// <param name="sender">Odesílatel podalosti kliknutí</param>
        /// <param name="e">Data o podalosti</param>
        private void pnlWeatherChange_Paint(object sender, PaintEventArgs e)
        {

        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the maximum above the minimum. A minimum of 5 makes 6 the lowest allowed
            // maximum, and NumericUpDown raises a lower current Value up to the new Minimum.
            numericUpDown2.Minimum = numericUpDown1.Value + 1;
        }
    }
}

/*
 * The main window opens centred, with the language panel showing and the main menu hidden. Each
 * language click sets the thread's UI culture and then calls TransformToMenu, which swaps the
 * background and panels and reloads every caption from Lang. Options reverses the swap so that a
 * language can be chosen again. The remaining buttons each open a separate window, without
 * blocking this one.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
using BradeLia.Properties;

namespace BradeLia
{
    #region File Header
    // /*******************************************************************************************
    // *
    // *	Class:	frmHlavni
    // *
    // *	Desc:	Form windows of ZenmeLia
    // *
    // ********************************************************************************************/
    #endregion
    public partial class frmHlavni : Form
    {
        #region Methods

        #region Contructor

        /// <summary>
        /// Inicialization.
        /// </summary>
        public frmHlavni()
        {
            InitializeComponent();
        }

        #endregion
        #region Private methods

        /// <summary>
        /// Start of application.
        /// </summary>
        private void frmHlavni_Load(object sender, EventArgs e)
        {
            // Centres the form on the primary screen's working area using integer division. For
            // example, a 1920-wide working area and a 900-wide form give x = (1920 - 900) / 2 =
            // 510. If the form is larger than the area, the result goes negative.
            Location = new Point(
                (Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2,
                (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);

            // At start the language panel is the visible one, so the title shows the language
            // prompt rather than the menu name.
            this.Text = "ZenmeLia - " + Lang.ChooseLanguage;

            string linkURL = "http://www.author.example";    //URL který chceme otevřít

            // The link covers the whole text, from character 0 for Text.Length characters. Its
            // LinkData is the URL string that llabSysaLin_LinkClicked reads back when the link is
            // clicked.
            llabSysaLin.Links.Add(0, this.llabSysaLin.Text.Length, linkURL);   //přidání odkazu
        }

        #region Click method

        /// <summary>
        /// Languages for french click.
        /// </summary>
        private void Francais_Click(object sender, EventArgs e)
        {
            Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("fr");
            TransformToMenu();
        }

        /// <summary>
        /// Languages for english click.
        /// </summary>
        private void English_Click(object sender, EventArgs e)
        {
            // The culture must be set before TransformToMenu runs, because that method reads its
            // captions from Lang afterward. Both the flag picture and the button route to this
            // handler.
            Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("en");
            TransformToMenu();
        }

        /// <summary>
        /// Languages for czech click.
        /// </summary>
        private void Cesky_Click(object sender, EventArgs e)
        {
            // Follows the same order with "cs"; pbCesky and btnCesky share this handler.
            Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("cs");
            TransformToMenu();
        }

        /// <summary>
        /// Languages for deutsch click.
        /// </summary>
        private void Deutsch_Click(object sender, EventArgs e)
        {
            // Follows the same order with "de"; pbDeutsch and btnDeutsch share this handler.
            Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("de");
            TransformToMenu();
        }

        /// <summary>
        /// Languages for italiano click.
        /// </summary>
        private void Italiano_Click(object sender, EventArgs e)
        {
            Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("it");
            TransformToMenu();
        }

        /// <summary>
        /// Languages for espanol click.
        /// </summary>
        private void Espanol_Click(object sender, EventArgs e)
        {
            Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("es");
            TransformToMenu();
        }

        #endregion
        #region Transformations

        /// <summary>
        /// Transform into MainMenu.
        /// </summary>
        private void TransformToMenu()
        {
            // Swaps to the menu background and panel; btnOptions_Click undoes exactly these three
            // assignments.
            this.BackgroundImage = global::BradeLia.Properties.Resources.bckMain;
            pnlLanguages.Visible = false;
            pnlMainMenu.Visible = true;

            // The hidden language label is also refreshed, so it shows in the chosen language if
            // Options brings its panel back.
            lblChooseLanguage.Text = Lang.ChooseLanguage;
            lblSlogan.Text = Lang.TheBestSimulationOfCyclingRaces;
            btnTourDeFrance.Text = Lang.Tour;
            btnExit.Text = Lang.Exit;
            btnLoad.Text = Lang.Load;
            btnTimeTrial.Text = Lang.TimeTrial;
            btnOptions.Text = Lang.Options;
            btnHelp.Text = Lang.Help;
            btnStage.Text = Lang.Stage;
            btnWeather.Text = Lang.Weather;

            // The title changes from the language prompt to the menu name in the new culture.
            this.Text = "ZenmeLia - " + Lang.MainMenu;
        }

        #endregion
        #region Buttons method

        /// <summary>
        /// Exit button.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // exit
            this.Close();
        }

        /// <summary>
        /// Options button.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            // Returns to the language screen but leaves the captions unchanged until another
            // language is picked.
            this.BackgroundImage = global::BradeLia.Properties.Resources.bckDef;
            pnlLanguages.Visible = true;
            pnlMainMenu.Visible = false;

            this.Text = "ZenmeLia - " + Lang.ChooseLanguage;
        }

        /// <summary>
        /// Help button.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Show is modeless, and each click creates a new instance, so several help windows can
            // be open at once.
            frmHelp frmHelp = new frmHelp();
            frmHelp.Show();
        }

        /// <summary>
        /// Weather button.
        /// </summary>
        private void btnWeather_Click(object sender, EventArgs e)
        {
            // Like Help, this opens a new non-blocking window on each click.
            frmWeather frmWeather = new frmWeather();
            frmWeather.Show();
        }

        /// <summary>
        /// Languages panel paint.
        /// </summary>
        private void pnlLanguages_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Tour de France button.
        /// </summary>
        private void btnTourDeFrance_Click(object sender, EventArgs e)
        {
            // The same naming form serves all three new-game buttons; only the GameType passed
            // here differs.
            frmNewGameName frmNewTour = new frmNewGameName(GameType.Tour);
            frmNewTour.Show();
        }

        /// <summary>
        /// SingleStage button.
        /// </summary>
        private void btnStage_Click(object sender, EventArgs e)
        {
            frmNewGameName frmNewStage = new frmNewGameName(GameType.Stage);
            frmNewStage.Show();
        }

        /// <summary>
        /// TimeTrial button.
        /// </summary>
        private void btnTimeTrial_Click(object sender, EventArgs e)
        {
            frmNewGameName frmNewTimeTrial = new frmNewGameName(GameType.TimeTrial);
            frmNewTimeTrial.Show();
        }

        /// <summary>
        /// Link to the author's website.
        /// </summary>
        private void llabSysaLin_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Starts a process from the LinkData string that was attached to the link in
            // frmHlavni_Load.
            Process.Start(new ProcessStartInfo(e.Link.LinkData.ToString()));
        }

        /// <summary>
        /// Load button.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            // Opens a new, non-blocking load window on each click, like the other secondary
            // windows.
            frmLoad frmLoad = new frmLoad();
            frmLoad.Show();
        }

        #endregion

        #endregion
        #endregion
    }
}

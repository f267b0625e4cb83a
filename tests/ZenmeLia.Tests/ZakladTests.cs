/*
 * Drives the language menu, the help window, the exit button, the weather program and the game and
 * country tables, each test on the fresh database and English UI culture that Pomoc sets up.
 * Clicks go through Klik and controls are read with Pole, so the tests depend on the forms'
 * private field names. The weather test nests two Modalne calls because its options dialog opens
 * the simulation as a second modal window. Tests run one at a time, since they share
 * Config.ConnectionString and Application.OpenForms.
 */
using System;
using System.Windows.Forms;
using BradeLia;
using Xunit;

/// <summary>
/// The start of both programs and the database under them.
/// </summary>
public class ZakladTests : Pomoc
{
    [Fact]
    public void EachLanguageButtonShowsTheMainMenuInItsLanguageAndOptionsGoesBack()
    {
        frmHlavni f = new frmHlavni();
        f.Show();

        // Picking a language sets both the window title and the button texts, and shows the main
        // menu panel.
        Klik(Pole<Button>(f, "btnCesky"));
        Assert.True(Pole<Panel>(f, "pnlMainMenu").Visible);
        Assert.Equal("ZenmeLia - Hlavní menu", f.Text);
        Assert.Equal("Časovka", Pole<Button>(f, "btnTimeTrial").Text);
        Assert.Equal("Počasí", Pole<Button>(f, "btnWeather").Text);

        // Options swaps the panels back, hiding the menu and showing the language buttons.
        Klik(Pole<Button>(f, "btnOptions"));
        Assert.True(Pole<Panel>(f, "pnlLanguages").Visible);
        Assert.False(Pole<Panel>(f, "pnlMainMenu").Visible);

        Klik(Pole<Button>(f, "btnDeutsch"));
        Assert.Equal("ZenmeLia - Hauptmenü", f.Text);
        Assert.Equal("Zeitfahren", Pole<Button>(f, "btnTimeTrial").Text);
        Assert.Equal("Laden", Pole<Button>(f, "btnLoad").Text);

        Klik(Pole<Button>(f, "btnOptions"));
        Klik(Pole<Button>(f, "btnEnglish"));
        Assert.Equal("ZenmeLia - Main menu", f.Text);
        Assert.Equal("Time trial", Pole<Button>(f, "btnTimeTrial").Text);
        Assert.Equal("Load", Pole<Button>(f, "btnLoad").Text);
    }

    [Fact]
    public void HelpOpensFromTheMenuAndBackClosesIt()
    {
        frmHlavni f = new frmHlavni();
        f.Show();
        Klik(Pole<Button>(f, "btnEnglish"));

        Klik(Pole<Button>(f, "btnHelp"));

        frmHelp napoveda = Otevreny<frmHelp>();
        Assert.Equal("ZenmeLia - Help", napoveda.Text);
        Assert.Equal("The game to create and play races at mountain stages", Pole<Label>(napoveda, "lblFullDesc").Text);
        Klik(Pole<Button>(napoveda, "btnBack"));
        // Back disposes the help window rather than only hiding it.
        Assert.True(napoveda.IsDisposed);
    }

    [Fact]
    public void ExitClosesTheProgram()
    {
        frmHlavni f = new frmHlavni();
        f.Show();
        Klik(Pole<Button>(f, "btnEnglish"));

        Klik(Pole<Button>(f, "btnExit"));

        // Exit disposes the main window itself.
        Assert.True(f.IsDisposed);
    }

    [Fact]
    public void AGameIsSavedAndReadBack()
    {
        Game hra = new Game(0, GameType.TimeTrial, "Giro", new DateTime(2026, 5, 9, 14, 30, 0), true);

        int id = Game.VlozHru(hra);
        Game nactena = Game.VratGame(id);

        // ID is read from the original object, so VlozHru is expected to have filled it in; the
        // last assertion checks that a second insert gets a different id.
        Assert.Equal(hra.ID, nactena.ID);
        Assert.Equal(GameType.TimeTrial, nactena.Type);
        Assert.Equal("Giro", nactena.Name);
        Assert.Equal(hra.Date, nactena.Date);
        Assert.True(nactena.Bonif);
        Assert.NotEqual(id, Game.VlozHru(new Game()));
    }

    [Fact]
    public void TheCountriesAreTheOnesOfTheFlags()
    {
        var zeme = Country.VratZeme();

        // The count and values come from the schema that Pomoc loads from ManagerData.sql;
        // positions are zero-based, so index 6 carries ID 7.
        Assert.Equal(27, zeme.Count);
        Assert.Equal("Czech Republic", zeme[6].Name);
        Assert.Equal(7, zeme[6].ID);
        Assert.Equal("KAZ", zeme[26].Shortcut);
    }

    [Fact]
    public void WeatherStartsASimulationWithinTheChosenMinutes()
    {
        Weather.frmMain hlavni = new Weather.frmMain();
        hlavni.Show();
        Weather.frmSimulation simulace = null;
        int interval = 0;

        Modalne(() => Klik(Pole<Button>(hlavni, "btnStart")), moznosti =>
        {
            NumericUpDown min = Pole<NumericUpDown>(moznosti, "nudMin");
            NumericUpDown max = Pole<NumericUpDown>(moznosti, "nudMax");
            // Setting min above max makes the dialog raise max to 5, as the next assertion checks;
            // max is then set to 6 for a 5 to 6 minute range.
            max.Value = 3;
            min.Value = 5;
            Assert.Equal(5, max.Value);
            max.Value = 6;
            Modalne(() => Klik(Pole<Button>(moznosti, "btnStart")), dialog =>
            {
                simulace = (Weather.frmSimulation)dialog;
                Assert.NotNull(simulace.BackgroundImage);
                // The tick handler is called directly so the test need not wait for the timer, and
                // the interval is read after that tick.
                Volej(simulace, "tmrZmena_Tick", simulace, EventArgs.Empty);
                interval = Pole<Timer>(simulace, "tmrZmena").Interval;
                simulace.Close();
            });
        });

        Assert.NotNull(simulace);
        // 5 and 6 minutes in milliseconds are 300000 and 360000.
        Assert.InRange(interval, 5 * 60 * 1000, 6 * 60 * 1000);
    }
}

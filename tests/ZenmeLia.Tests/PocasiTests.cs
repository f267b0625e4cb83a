/*
 * Checks the weather simulation opened from the main menu and the numeric order of the stage
 * folders in its settings form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BradeLia;
using Xunit;

/// <summary>
/// The weather simulation of a stage, from ZenmeLia's main menu.
/// </summary>
public class PocasiTests : Pomoc
{
    [Fact]
    public void TheWeatherButtonLeadsToASimulationWhoseWayPointsChangeTheirWeather()
    {
        frmHlavni hlavni = new frmHlavni();
        hlavni.Show();
        Klik(Pole<Button>(hlavni, "btnEnglish"));
        Klik(Pole<Button>(hlavni, "btnWeather"));
        frmWeather nastaveni = Otevreny<frmWeather>();
        Klik(Pole<Panel>(nastaveni, "pnlListOfStages").Controls.Cast<Control>().Single(b => b.Text == "2. Reims-Metz"));
        Pole<NumericUpDown>(nastaveni, "numericUpDown1").Value = 2;
        // The 2 to 4 minute interval set here bounds the next change time checked below.
        Pole<NumericUpDown>(nastaveni, "numericUpDown2").Value = 4;

        Klik(Pole<Button>(nastaveni, "btnStart"));

        frmWeatherSimulation simulace = Otevreny<frmWeatherSimulation>();
        // Reims-Metz's way point file yields four picture boxes.
        Assert.Equal(4, simulace.Controls.OfType<PictureBox>().Count());
        List<DvojicePocasi> planovac = Pole<List<DvojicePocasi>>(simulace, "planovac");
        DvojicePocasi prvni = planovac[0];
        object pocasi = Pole<object>(prvni.wp, "last");
        // Setting the first entry's time to MinValue makes it due, so one tick gives it new
        // weather, plans it 120 to 239 seconds ahead and sorts the list again.
        prvni.cas = DateTime.MinValue;
        DateTime pred = DateTime.Now;

        Volej(simulace, "tmrPocasi_Tick", simulace, EventArgs.Empty);

        Assert.NotSame(pocasi, Pole<object>(prvni.wp, "last"));
        Assert.InRange(prvni.cas, pred.AddMinutes(2), DateTime.Now.AddMinutes(4));
        Assert.Equal(planovac.OrderBy(d => d.cas), planovac);
    }

    [Fact]
    public void TheStageFoldersAreListedInTheOrderOfTheirNumbers()
    {
        frmWeather nastaveni = new frmWeather();
        nastaveni.Show();

        // Folders sort by their number, so 12 follows 2 rather than coming before it as in text
        // order.
        Assert.Equal(new[] { "1. Lille-Reims", "2. Reims-Metz", "12. Versailles-Paris" }, Texty(Pole<Panel>(nastaveni, "pnlListOfStages")));
    }
}

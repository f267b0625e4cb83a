/*
 * Plays new games through the forms as a user would, from frmHlavni in English to frmManagerMain,
 * then checks the rows stored for them. ZacniHru covers the steps every game shares: language,
 * game type button, name and bonus flag, ending at the stage choice. The theory fills team slot A
 * with a new team, empties slot B after filling it and loads an existing team into slot C, then
 * names three new riders, so the stored game shows how slots map to places and race numbers. Two
 * smaller tests store a game stage directly and check that a Stage game takes one stage.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BradeLia;
using Xunit;

/// <summary>
/// A new game, from the main menu's buttons to the manager at its first stage.
/// </summary>
public class NovaHraTests : Pomoc
{
    /// <summary>
    /// The main menu button that starts each game type.
    /// </summary>
    static readonly Dictionary<GameType, string> Tlacitko = new Dictionary<GameType, string>
    {
        { GameType.Tour, "btnTourDeFrance" }, { GameType.Stage, "btnStage" }, { GameType.TimeTrial, "btnTimeTrial" }
    };

    frmChooseStages ZacniHru(GameType typ, bool bonif)
    {
        frmHlavni hlavni = new frmHlavni();
        hlavni.Show();
        Klik(Pole<Button>(hlavni, "btnEnglish"));
        Klik(Pole<Button>(hlavni, Tlacitko[typ]));
        frmNewGameName jmeno = Otevreny<frmNewGameName>();
        Pole<TextBox>(jmeno, "tbName").Text = "Race " + typ;
        Pole<CheckBox>(jmeno, "chbBonif").Checked = bonif;
        Klik(Pole<Button>(jmeno, "btnContinue"));
        return Otevreny<frmChooseStages>();
    }

    [Theory]
    [InlineData(GameType.Tour, true, new[] { "Grenoble-Alpe d'Huez", "Lille-Reims", "Metz-Metz" })]
    [InlineData(GameType.Stage, false, new[] { "Reims-Metz" })]
    [InlineData(GameType.TimeTrial, false, new[] { "Annecy-Annecy" })]
    public void ANewGameEndsInTheManagerAtItsFirstStage(GameType typ, bool bonif, string[] etapy)
    {
        // A team with three riders that exists before the game, to be loaded into slot C.
        Radky("INSERT INTO Teams ( Name, Shortcut ) VALUES ( 'Old Riders', 'OLD' )");
        int existujici = (int)Radky("SELECT ID FROM Teams").Single()[0];
        foreach (string jmeno in new[] { "Ann", "Ben", "Cid" })
            new Cyclist(0, jmeno, "Old", false, existujici, 2).Vloz();

        frmChooseStages vyber = ZacniHru(typ, bonif);
        List<Control> nabidka = Pole<Panel>(vyber, "pnlStages").Controls.Cast<Control>().ToList();
        // A time trial game offers only the two time trial stages.
        if (typ == GameType.TimeTrial)
            Assert.Equal(new[] { "Metz-Metz", "Annecy-Annecy" }, nabidka.Select(b => b.Text));
        foreach (string etapa in etapy)
            Klik(nabidka.First(b => b.Text == etapa));
        // Chosen stages are listed numbered in the order they were clicked.
        Assert.Equal(etapy.Select((e, i) => (i + 1) + ". " + e), Texty(Pole<Panel>(vyber, "pnlYourStages")));
        Klik(Pole<Button>(vyber, "btnContinue"));

        frmNewGameChooseTeams tymy = Otevreny<frmNewGameChooseTeams>();
        Klik(Pole<Button>(tymy, "btnSlotA"));
        Pole<TextBox>(tymy, "tbName").Text = "New Riders";
        Pole<TextBox>(tymy, "tbShortcut").Text = "NEW";
        Klik(Pole<Button>(tymy, "btnCreateAndLoadNewTeam"));
        Klik(Pole<Button>(tymy, "btnSlotB"));
        Pole<TextBox>(tymy, "tbName").Text = "Gone Riders";
        Pole<TextBox>(tymy, "tbShortcut").Text = "GON";
        Klik(Pole<Button>(tymy, "btnCreateAndLoadNewTeam"));
        Klik(Pole<Button>(tymy, "btnSlotB"));
        // Emptying slot B resets its label to "Slot 4-6", and the game stores no team at place 1.
        Klik(Pole<Button>(tymy, "btnEmptySlot"));
        Assert.Equal("Slot 4-6", Pole<Button>(tymy, "btnSlotB").Text);
        Klik(Pole<Button>(tymy, "btnSlotC"));
        Modalne(() => Klik(Pole<Button>(tymy, "btnLoadAnExisting")),
            dialog => Klik(Pole<Panel>(dialog, "pnlTeams").Controls.Cast<Control>().Single(b => b.Text == "(OLD) Old Riders")));
        Assert.Equal("(OLD) Old Riders", Pole<Button>(tymy, "btnSlotC").Text);
        Klik(Pole<Button>(tymy, "btnContinue"));

        frmChooseCyclists cyklisti = Otevreny<frmChooseCyclists>();
        List<TextBox> jmena = Pole<List<TextBox>>(cyklisti, "ListFirstNames");
        // Slot C's riders fill rows 6 to 8, so the loaded team's first rider shows at index 6.
        Assert.Equal("Ann", jmena[6].Text);
        Control vlajky = Pole<Panel>(cyklisti, "pnlCountriesFlags");
        for (int i = 0; i < 3; i++)
        {
            jmena[i].Text = "Rider" + i;
            Pole<List<TextBox>>(cyklisti, "ListLastNames")[i].Text = "New";
            Klik(Pole<List<PictureBox>>(cyklisti, "ListCountries")[i]);
            // The flag at index 6 is stored as CountryID 7, as the check of Rider1 below shows.
            Klik(vlajky.Controls[6]);
            Pole<List<NumericUpDown>>(cyklisti, "ListNumbers")[i].Value = 21 + i;
        }
        Pole<List<CheckBox>>(cyklisti, "ListU25s")[1].Checked = true;
        Klik(Pole<Button>(cyklisti, "btnContinue"));

        frmManagerMain manager = Otevreny<frmManagerMain>();
        Assert.Equal(etapy[0], Pole<Label>(manager, "lblStageNameTitle").Text);
        Assert.Equal("1. Stage", Pole<Label>(manager, "lblStageNumberTitle").Text);
        Assert.Equal(6, Pole<System.Collections.IList>(manager, "CyclistStatisticsList").Count);

        object[] hra = Radky("SELECT ID, Type, Bonif FROM Games WHERE Name = 'Race " + typ + "'").Single();
        Assert.Equal((int)typ, hra[1]);
        Assert.Equal(bonif, hra[2]);
        // Slot A is place 0 and slot C place 2; the emptied slot B leaves no row.
        Assert.Equal(new object[] { "NEW", 0, "OLD", 2 }, Radky("SELECT t.Shortcut, gt.Place FROM GameTeam gt, Teams t WHERE gt.TeamID = t.ID AND gt.GameID = " + hra[0] + " ORDER BY gt.Place").SelectMany(r => r));
        Assert.Equal(Radky("SELECT TeamID FROM GameTeam ORDER BY Place").Select(r => r[0]), Pole<Game>(cyklisti, "game").Teams.Where(t => t != null).Select(t => (object)t.ID));
        // Slot C's riders get numbers 7 to 9, and the typed numbers 21 to 23 are kept.
        Assert.Equal(new object[] { "Ann", 7, "Ben", 8, "Cid", 9, "Rider0", 21, "Rider1", 22, "Rider2", 23 },
            Radky("SELECT c.FirstName, gc.Number FROM GameCyclist gc, Cyclists c WHERE gc.CyclistID = c.ID AND gc.GameID = " + hra[0] + " ORDER BY gc.Number").SelectMany(r => r));
        Assert.Equal(7, Radky("SELECT CountryID FROM Cyclists WHERE FirstName = 'Rider1' AND U25 = 1").Single()[0]);
        Assert.Equal(etapy, Radky("SELECT s.Name FROM GameStage gs, Stages s WHERE gs.StageID = s.ID AND gs.GameID = " + hra[0] + " ORDER BY gs.Place").Select(r => r[0]));
    }

    [Fact]
    public void AStageOfAGameIsStoredInItsPlace()
    {
        Game hra = new Game(0, GameType.Tour, "Race", System.DateTime.Now, false);
        Game.VlozHru(hra);

        // Stage 3 put at place 1, finished and not generated, comes back with those values.
        GameStage etapa = GameStage.VratGameStage(Stage.VlozEtapuHry(Stage.VratEtapu(3), hra, 1, true, false));

        Assert.Equal(new object[] { 3, hra.ID, 1, true, false }, new object[] { etapa.StageID, etapa.GameID, etapa.Order, etapa.Finished, etapa.Generated });
    }

    [Fact]
    public void AStageGameTakesOneStageOnly()
    {
        frmChooseStages vyber = ZacniHru(GameType.Stage, false);
        List<Control> nabidka = Pole<Panel>(vyber, "pnlStages").Controls.Cast<Control>().ToList();
        Klik(nabidka[0]);

        // A second stage is refused; clicking the chosen entry removes it, so another can take its
        // place.
        Assert.Equal("Only one stage can be proceeded at the time", Zprava(() => Klik(nabidka[1])));
        Assert.Equal(new[] { "1. Lille-Reims" }, Texty(Pole<Panel>(vyber, "pnlYourStages")));

        Klik(Pole<Panel>(vyber, "pnlYourStages").Controls[0]);
        Klik(nabidka[1]);
        Assert.Equal(new[] { "1. Reims-Metz" }, Texty(Pole<Panel>(vyber, "pnlYourStages")));
    }
}

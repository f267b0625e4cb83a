/*
 * Drives frmManagerMain and frmLoad through their controls, on games that VytvorHru writes
 * straight into the database, and checks both the forms and the stored rows. Dokonci fills a road
 * stage from the shared Ztraty and Body tables and finishes it, so most tests share one result:
 * Ada wins and the losses rank the rest Dan, Bob, Cyd, Fay, Eve. Times are kept in tenths of a
 * second, so 04:10:00.0 is 150000. Finishing or moving to another stage opens a new manager form,
 * which the tests pick up with Otevreny.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BradeLia;
using BradeLia.Code;
using Xunit;

/// <summary>
/// Stage results, classifications, printing, navigation and saved games, on a game made by the
/// program's own code: two teams of three cyclists, numbered 1 to 6.
/// </summary>
public class ManagerTests : Pomoc
{
    /// <summary>
    /// Team t's rider c gets Jmena[t * 3 + c], so Ada, Bob and Cyd ride for Team 1 and Dan, Eve and
    /// Fay for Team 2.
    /// </summary>
    static readonly string[] Jmena = { "Ada", "Bob", "Cyd", "Dan", "Eve", "Fay" };

    Game hra;

    /// <summary>
    /// Shorthand for a Tour game.
    /// </summary>
    GameStage VytvorHru(bool bonif, params int[] etapy)
    {
        return VytvorHru(GameType.Tour, bonif, etapy);
    }

    /// <summary>
    /// Names the game after its type and bonus flag, e.g. "Tour False", adds two teams of three
    /// riders and one game stage for each stage ID in etapy, and returns the game stage at index 0
    /// of the game's list.
    /// </summary>
    GameStage VytvorHru(GameType typ, bool bonif, params int[] etapy)
    {
        hra = new Game(0, typ, typ + " " + bonif, DateTime.Now, bonif);
        // The game is stored first, so its ID is there for the teams, riders and stages linked to
        // it below.
        Game.VlozHru(hra);
        for (int t = 0; t < 2; t++)
        {
            Radky("INSERT INTO Teams ( Name, Shortcut ) VALUES ( 'Team " + (t + 1) + "', 'T" + (t + 1) + "' )");
            // The team just inserted has the highest ID, which is read back to link it to the game
            // at place t.
            int idTymu = (int)Radky("SELECT MAX(ID) FROM Teams").Single()[0];
            Team.VlozTymHry(new Team(idTymu, "", ""), hra, t);
            for (int c = 0; c < 3; c++)
            {
                // Only the third rider of each team, Cyd and Fay, gets the true U25 flag; the last
                // name X makes the shown names "Ada X" and so on.
                Cyclist cyklista = new Cyclist(0, Jmena[t * 3 + c], "X", c == 2, idTymu, 1 + c);
                cyklista.Vloz();
                // Race numbers run 1 to 6 in Jmena order, the order the ORDER BY gc.Number and
                // CyclistID queries below expect.
                Cyclist.VlozCyklistuHry(cyklista, hra, 0, t * 3 + c + 1);
            }
        }
        for (int i = 0; i < etapy.Length; i++)
            new GameStage(0, hra.ID, etapy[i], i, false, false).VlozGameStage();
        return GameStage.VratGameStageHry(hra.ID)[0];
    }

    static frmManagerMain Otevri(GameStage etapa)
    {
        // Showing the form raises its Load event before any test reads its controls.
        frmManagerMain m = new frmManagerMain(etapa);
        m.Show();
        return m;
    }

    static List<CyclistStatistics> Statistiky(frmManagerMain m)
    {
        // One CyclistStatistics per rider, in race-number order: Ada at 0, Fay at 5.
        return Pole<List<CyclistStatistics>>(m, "CyclistStatisticsList");
    }

    /// <summary>
    /// Enters a road stage: the first cyclist's time, each one's loss in seconds and his points
    /// S1, S2, S3, SF, M1 to M4; then Finish, which opens the stage again, finished.
    /// </summary>
    static frmManagerMain Dokonci(frmManagerMain m, string cas, int[] ztraty, params int[][] body)
    {
        List<CyclistStatistics> st = Statistiky(m);
        // Only the first row takes a time; each other row gets a loss in seconds added to it, so
        // Bob's 5 gives 04:10:05.0, stored as 150050.
        st[0].Controls.time.Text = cas;
        for (int i = 0; i < st.Count; i++)
        {
            st[i].Controls.loss.Text = ztraty[i].ToString();
            // Box order matches the order of the numbers in each Body entry, so a shorter entry
            // fills only the first boxes.
            TextBox[] pole = { st[i].Controls.s1, st[i].Controls.s2, st[i].Controls.s3, st[i].Controls.sf, st[i].Controls.m1, st[i].Controls.m2, st[i].Controls.m3, st[i].Controls.m4 };
            for (int b = 0; b < body[i].Length; b++)
                pole[b].Text = body[i][b].ToString();
        }
        Klik(Pole<Button>(m, "btnFinishNormal"));
        // Finishing replaces the form, so the new one is fetched rather than m returned.
        return Otevreny<frmManagerMain>();
    }

    /// <summary>
    /// Losses in seconds by race number; sorted they give Ada 0, Dan 2, Bob 5, Cyd 10, Fay 15, Eve
    /// 30.
    /// </summary>
    static readonly int[] Ztraty = { 0, 5, 10, 2, 30, 15 };
    /// <summary>
    /// Points in S1, S2, S3, SF, M1 to M4 order: Bob 10 in S1, Cyd 5 in S2 and Eve 20 in SF as
    /// sprint points, Fay 12 in M1 and Dan 4 in M4 as mountain points; Ada has none.
    /// </summary>
    static readonly int[][] Body =
    {
        new int[0], new[] { 10 }, new[] { 0, 5 }, new[] { 0, 0, 0, 0, 0, 0, 0, 4 }, new[] { 0, 0, 0, 20 }, new[] { 0, 0, 0, 0, 12 }
    };

    /// <summary>
    /// Texts of the controls whose name starts with jmeno, from top to bottom, i.e. one column of a
    /// list shown row by row.
    /// </summary>
    static List<string> Sloupec(Control panel, string jmeno)
    {
        return panel.Controls.Cast<Control>().Where(c => c.Name.StartsWith(jmeno)).OrderBy(c => c.Top).Select(c => c.Text).ToList();
    }

    [Fact]
    public void ARoadStageIsSavedFinishedAndShownOrderedByTime()
    {
        frmManagerMain m = Otevri(VytvorHru(false, 1, 3));

        frmManagerMain hotova = Dokonci(m, "04:10:00.0", Ztraty, Body);

        Assert.NotSame(m, hotova);
        // By race number each value is 150000 plus ten times the rider's Ztraty loss.
        Assert.Equal(new object[] { 150000, 150050, 150100, 150020, 150300, 150150 },
            Radky("SELECT cs.time FROM CyclistStatistics cs, GameCyclist gc WHERE cs.CyclistID = gc.CyclistID ORDER BY gc.Number").Select(r => r[0]));
        Assert.Equal(new object[] { "Ada", 0, 0, 0, 0, 0, "Bob", 10, 0, 0, 0, 0, "Cyd", 0, 5, 0, 0, 0, "Dan", 0, 0, 0, 0, 4, "Eve", 0, 0, 20, 0, 0, "Fay", 0, 0, 0, 12, 0 },
            Radky("SELECT c.FirstName, cs.s1, cs.s2, cs.sf, cs.m1, cs.m4 FROM CyclistStatistics cs, Cyclists c WHERE cs.CyclistID = c.ID ORDER BY c.ID").SelectMany(r => r));
        // The stage at place 0 is stored as finished, and the new form hides the Finish button.
        Assert.True((bool)Radky("SELECT Finished FROM GameStage WHERE Place = 0").Single()[0]);
        Assert.False(Pole<Button>(hotova, "btnFinishNormal").Visible);
        // Shown by time, not by number: Dan's 2 s put him ahead of Bob's 5 s.
        Assert.Equal(new[] { "Ada X", "Dan X", "Bob X", "Cyd X", "Fay X", "Eve X" }, Sloupec(Pole<Panel>(hotova, "pnlCyclistListNormal"), "name"));
    }

    [Fact]
    public void FinishRefusesARoadStageWithoutATimeOrWithALossThatIsNotANumber()
    {
        frmManagerMain m = Otevri(VytvorHru(false, 1));

        // With no time in the first row Finish shows the input error; once the time is set, a loss
        // of "2s" is refused the same way.
        Assert.Equal("Input error", Zprava(() => Klik(Pole<Button>(m, "btnFinishNormal"))));
        Statistiky(m)[0].Controls.time.Text = "04:10:00.0";
        Statistiky(m)[3].Controls.loss.Text = "2s";
        Assert.Equal("Input error", Zprava(() => Klik(Pole<Button>(m, "btnFinishNormal"))));

        // A refused Finish writes nothing: the stage stays unfinished, every time is still 0 and
        // the same form stays open.
        Assert.False((bool)Radky("SELECT Finished FROM GameStage").Single()[0]);
        Assert.All(Radky("SELECT time FROM CyclistStatistics"), r => Assert.Equal(0, r[0]));
        Assert.Same(m, Otevreny<frmManagerMain>());
    }

    /// <summary>
    /// Without bonuses the total order is the stage order; with them Ada drops to 149800 tenths,
    /// shown 04:09:40.0, and Bob at 149870 passes Dan at 149900.
    /// </summary>
    [Theory]
    [InlineData(false, new[] { "Ada X", "Dan X", "Bob X", "Cyd X", "Fay X", "Eve X" }, "04:10:00.0", "+00:00:32.0")]
    [InlineData(true, new[] { "Ada X", "Bob X", "Dan X", "Cyd X", "Fay X", "Eve X" }, "04:09:40.0", "+00:01:03.0")]
    public void TheClassificationTabsOfAFinishedStage(bool bonif, string[] celkove, string casPrvniho, string ztrataTymu)
    {
        frmManagerMain m = Dokonci(Otevri(VytvorHru(bonif, 1)), "04:10:00.0", Ztraty, Body);
        Panel seznam = Pole<Panel>(m, "pnlShirtList");

        // Sprint points rank Eve 20, Bob 10, Cyd 5; riders with none keep their time order Ada,
        // Dan, Fay.
        Klik(Pole<Button>(m, "btnSprint"));
        Assert.Equal(new[] { "Eve X", "Bob X", "Cyd X", "Ada X", "Dan X", "Fay X" }, Sloupec(seznam, "name"));
        Assert.Equal(new[] { "20", "10", "5", "0", "0", "0" }, Sloupec(seznam, "points"));

        Klik(Pole<Button>(m, "btnMountain"));
        // Fay's 12 and Dan's 4 lead the mountain list; the riders without points follow in time
        // order.
        Assert.Equal(new[] { "Fay X", "Dan X", "Ada X", "Bob X", "Cyd X", "Eve X" }, Sloupec(seznam, "name"));

        Klik(Pole<Button>(m, "btnU25"));
        // Only the two U25 riders, Cyd's 10 s before Fay's 15 s.
        Assert.Equal(new[] { "Cyd X", "Fay X" }, Sloupec(seznam, "name"));

        Klik(Pole<Button>(m, "btnTotalRanking"));
        Assert.Equal(celkove, Sloupec(seznam, "name"));
        Assert.Equal(casPrvniho, Sloupec(seznam, "time")[0]);

        Klik(Pole<Button>(m, "btnTeams"));
        Panel tymy = Pole<Panel>(m, "pnlTeamList");
        Assert.True(tymy.Parent.Visible);
        Assert.Equal(new[] { "Team 1", "Team 2" }, Sloupec(tymy, "nameTEAM").Distinct());
        // Team time is the sum of three riders: without bonuses Team 2 loses (2 + 30 + 15) - (0 +
        // 5 + 10) = 32 s; with them 450350 - 449720 = 630 tenths, shown +00:01:03.0. The leading
        // team's loss is empty, and Distinct folds each team's rows into one value.
        Assert.Equal(new[] { "", ztrataTymu }, Sloupec(tymy, "loss").Distinct());
    }

    [Fact]
    public void ATimeTrialIsTimedWithThePlusAndMinusButtonsOrderedAtTheCheckpointAndSaved()
    {
        // A time trial at stage 3, Metz-Metz, whose rows start at 00:00:00.0 and are timed only
        // with the buttons.
        frmManagerMain m = Otevri(VytvorHru(GameType.TimeTrial, false, 3));
        List<CyclistStatistics> st = Statistiky(m);
        Func<int, OvladaciPrvky> r = i => st[i].Controls;

        // M is a minute, D ten seconds, S a second, DS a tenth: row 0 gets 00:01:11.1, row 1 2 min
        // - 1 min - 10 s = 00:00:50.0, row 2 1 min - 0.1 s - 1 s = 00:00:58.9.
        foreach (Button b in new[] { r(0).Mplus, r(0).Dplus, r(0).Splus, r(0).DSplus,
            r(1).Mplus, r(1).Mplus, r(1).Mminus, r(1).Dminus,
            r(2).Mplus, r(2).DSminus, r(2).Sminus,
            r(3).Mplus, r(5).Dplus })
            Klik(b);
        Assert.Equal(new[] { "00:01:11.1", "00:00:50.0", "00:00:58.9", "00:01:00.0", "00:00:00.0", "00:00:10.0" }, st.Select(c => c.Controls.time.Text));

        // Checkpoint ranks the rows by time, Fay's 10 s first, and puts Eve, still at zero, last.
        Klik(Pole<Button>(m, "btnCheckpoint"));
        Panel radky = Pole<Panel>(m, "pnlListTimeTrial");
        Assert.Equal(new[] { "Fay X", "Bob X", "Cyd X", "Dan X", "Ada X", "Eve X" }, Sloupec(radky, "name"));
        Assert.Equal(new[] { "1.", "2.", "3.", "4.", "5.", "6." }, Sloupec(radky, "numTrial"));

        Klik(Pole<Button>(m, "btnFinishTime"));

        // Stored times are the shown time in tenths plus 30000: 00:01:11.1 is 711, stored as
        // 30711, and an untouched row stores 30000.
        Assert.Equal(new object[] { 30711, 30500, 30589, 30600, 30000, 30100 }, Radky("SELECT time FROM CyclistStatistics ORDER BY CyclistID").Select(x => x[0]));
        // After Finish the list follows the stored times, so Eve's 30000 now leads.
        Assert.Equal(new[] { "Eve X", "Fay X", "Bob X", "Cyd X", "Dan X", "Ada X" }, Sloupec(Pole<Panel>(Otevreny<frmManagerMain>(), "pnlListTimeTrial"), "name"));
    }

    /// <summary>
    /// Clicks the named print button, takes the modal preview dialog it opens, and returns its page
    /// count, the length of the preview control's page_infos array after Refresh. The button must
    /// be enabled and on a visible panel.
    /// </summary>
    static int Stran(frmManagerMain m, string tlacitko)
    {
        Button tisk = Pole<Button>(m, tlacitko);
        Assert.True(tisk.Enabled && tisk.Parent.Visible);
        int stran = 0;
        Modalne(() => Klik(tisk), dialog =>
        {
            PrintPreviewControl nahled = ((PrintPreviewDialog)dialog).PrintPreviewControl;
            nahled.Refresh();
            stran = ((Array)Pole<object>(nahled, "page_infos")).Length;
            dialog.Close();
        });
        return stran;
    }

    [Fact]
    public void ThePrintButtonsPreviewSixPagesAndTheFullPrintOne()
    {
        frmManagerMain m = Otevri(VytvorHru(false, 1));
        // Both print buttons stay disabled until the stage is finished.
        Assert.False(Pole<Button>(m, "button2").Enabled);
        Assert.False(Pole<Button>(m, "button4").Enabled);
        m = Dokonci(m, "04:10:00.0", Ztraty, Body);

        Assert.Equal(6, Stran(m, "button2"));
        Assert.Equal(1, Stran(m, "button4"));
        Assert.Equal("Full print", Pole<Button>(m, "button4").Text);

        // A time trial needs only Finish, which stores the untouched rows at 30000.
        m = Otevri(VytvorHru(GameType.TimeTrial, false, 3));
        Klik(Pole<Button>(m, "btnFinishTime"));
        m = Otevreny<frmManagerMain>();
        Assert.Equal(6, Stran(m, "button1"));
        Assert.Equal(1, Stran(m, "button4"));
    }

    [Fact]
    public void NextPreviousAndGoToStage()
    {
        // A bonus Tour of stage 1 followed by the Metz-Metz time trial.
        GameStage prvni = VytvorHru(true, 1, 3);
        frmManagerMain m = Dokonci(Otevri(prvni), "04:10:00.0", Ztraty, Body);

        Klik(Pole<Button>(m, "btnNextStageNormal"));

        frmManagerMain druha = Otevreny<frmManagerMain>();
        Assert.Equal("2. Stage", Pole<Label>(druha, "lblStageNumberTitle").Text);
        Assert.Equal("Metz-Metz", Pole<Label>(druha, "lblStageNameTitle").Text);
        // The second stage's rows carry the totals after stage 1 as timelast, with bonuses taken
        // off: Ada's 150000 becomes 149800, Dan's 150020 becomes 149900.
        Assert.Equal(new object[] { 149800, 149870, 150050, 149900, 150300, 150150 },
            Radky("SELECT cs.timelast FROM CyclistStatistics cs, GameStage gs WHERE cs.GameStageID = gs.ID AND gs.Place = 1 ORDER BY cs.CyclistID").Select(r => r[0]));
        // Pairs of slast and mlast by rider, the sum of each rider's sprint and mountain points:
        // Eve's SF 20 counts as sprint, Dan's M4 4 as mountain.
        Assert.Equal(new object[] { 0, 0, 10, 0, 5, 0, 0, 4, 20, 0, 0, 12 },
            Radky("SELECT cs.slast, cs.mlast FROM CyclistStatistics cs, GameStage gs WHERE cs.GameStageID = gs.ID AND gs.Place = 1 ORDER BY cs.CyclistID").SelectMany(r => r));
        Assert.Equal("04:09:40.0", Statistiky(druha).Single(c => c.CyclistO.FirstName == "Ada").Controls.time.Text);

        // Going back is allowed, both by index 1 with button5 and by Previous.
        Pole<NumericUpDown>(druha, "jumpToStageIndex").Value = 1;
        Klik(Pole<Button>(druha, "button5"));
        Assert.Equal("1. Stage", Pole<Label>(Otevreny<frmManagerMain>(), "lblStageNumberTitle").Text);

        Klik(Pole<Button>(druha, "btnPreviousStageTime"));
        frmManagerMain zpet = Otevreny<frmManagerMain>();
        Assert.Equal("1. Stage", Pole<Label>(zpet, "lblStageNumberTitle").Text);

        // From the finished first stage a jump to stage 2 with button3 is refused with a message,
        // and the form stays open.
        frmManagerMain hotova = Otevri(GameStage.VratGameStage(prvni.ID));
        Pole<NumericUpDown>(hotova, "jumpToStageIndex").Value = 2;
        Assert.Equal("It is not possible skip to a STAGE", Zprava(() => Klik(Pole<Button>(hotova, "button3"))));
        Assert.Same(hotova, Otevreny<frmManagerMain>());

        Klik(Statistiky(druha).Single(c => c.CyclistO.FirstName == "Ada").Controls.Mplus);
        Klik(Pole<Button>(druha, "btnFinishTime"));
        // Ada's one minute is stored as 30600, 600 tenths over the untouched 30000.
        Assert.Equal(new object[] { 30600, 30000, 30000, 30000, 30000, 30000 },
            Radky("SELECT cs.time FROM CyclistStatistics cs, GameStage gs WHERE cs.GameStageID = gs.ID AND gs.Place = 1 ORDER BY cs.CyclistID").Select(r => r[0]));
    }

    [Fact]
    public void AfterTheLastStageAnExistingOrANewStageBecomesTheNext()
    {
        frmManagerMain m = Dokonci(Otevri(VytvorHru(false, 1)), "04:10:00.0", Ztraty, Body);

        // With no stage after this one, Next opens a stage picker; picking Reims-Metz adds it, and
        // a second Next opens it.
        Modalne(() => Klik(Pole<Button>(m, "btnNextStageNormal")),
            dialog => Klik(Pole<Panel>(dialog, "pnlStages").Controls.Cast<Control>().Single(b => b.Text == "Reims-Metz")));
        Klik(Pole<Button>(m, "btnNextStageNormal"));

        frmManagerMain druha = Otevreny<frmManagerMain>();
        Assert.Equal("Reims-Metz", Pole<Label>(druha, "lblStageNameTitle").Text);
        druha = Dokonci(druha, "04:00:00.0", Ztraty, Body);

        // The picker can also make a stage: a name and the time trial box create Nancy-Nancy,
        // which opens as stage 3 with its time trial panel.
        Modalne(() => Klik(Pole<Button>(druha, "btnNextStageNormal")), dialog =>
        {
            Pole<TextBox>(dialog, "tbNewStage").Text = "Nancy-Nancy";
            Pole<CheckBox>(dialog, "chbTT").Checked = true;
            Klik(Pole<Button>(dialog, "btnNewStage"));
        });
        Klik(Pole<Button>(druha, "btnNextStageNormal"));

        frmManagerMain treti = Otevreny<frmManagerMain>();
        Assert.Equal("3. Stage", Pole<Label>(treti, "lblStageNumberTitle").Text);
        Assert.Equal("Nancy-Nancy", Pole<Label>(treti, "lblStageNameTitle").Text);
        Assert.True(Pole<Panel>(treti, "pnlTimeTrial").Visible);
        // Stages keep the places they were added in, and only Nancy-Nancy is stored as a time
        // trial.
        Assert.Equal(new object[] { "Lille-Reims", false, "Reims-Metz", false, "Nancy-Nancy", true },
            Radky("SELECT s.Name, s.TimeTrial FROM GameStage gs, Stages s WHERE gs.StageID = s.ID ORDER BY gs.Place").SelectMany(r => r));
    }

    [Fact]
    public void LoadOpensASavedGameAtItsFirstStageAndDeletesAnother()
    {
        // Two games: a Tour whose first stage is Reims-Metz, and a Stage game, which the list
        // shows first.
        VytvorHru(false, 2, 1);
        VytvorHru(GameType.Stage, true, 4);
        frmLoad nahrat = new frmLoad();
        nahrat.Show();
        Panel hry = Pole<Panel>(nahrat, "pnlGames");
        Assert.Equal(new[] { "Stage True", "Delete", "Tour False", "Delete" }, Texty(hry));

        // The second control from the top is the Delete of Stage True, which removes that game
        // from both the list and the table.
        Klik(hry.Controls.Cast<Control>().OrderBy(c => c.Top).ElementAt(1));

        Assert.Equal(new[] { "Tour False", "Delete" }, Texty(hry));
        Assert.Equal("Tour False", Radky("SELECT Name FROM Games").Single()[0]);

        // Clicking the remaining name opens the manager at its first stage with all six rows and
        // hides the load form.
        Klik(hry.Controls[0]);

        frmManagerMain m = Otevreny<frmManagerMain>();
        Assert.Equal("Reims-Metz", Pole<Label>(m, "lblStageNameTitle").Text);
        Assert.Equal(6, Statistiky(m).Count);
        Assert.False(nahrat.Visible);
    }
}

/*
 * Checks the stage-result rules through a manager main window that is created but never shown: the
 * conversions between time text and tenths of a second, and the orders that two comparers give.
 * Jezdec builds a rider record from a few values, and Seradit sorts such records with a comparer
 * and gives back their first names in order, so each order test is one assertion on a list of
 * names.
 */
using System.Collections.Generic;
using System.Linq;
using BradeLia;
using BradeLia.Code;
using Xunit;

/// <summary>
/// The rules that the stage results rest on: times in tenths of a second and the orders.
/// </summary>
public class PravidlaTests : Pomoc
{
    static CyclistStatistics Jezdec(int id, string jmeno, int cas, int s1, int sf)
    {
        // Only the id, the sprint values s1 and sf and the time cas vary; every other figure is
        // zero, and the name goes in CyclistO.FirstName, which Seradit reads back.
        return new CyclistStatistics(id, id, 1, s1, 0, 0, sf, 0, 0, 0, 0, cas, id, 0, 0, 0) { CyclistO = new Cyclist(id, jmeno, "X", false, 1, 1) };
    }

    static IEnumerable<string> Seradit(IComparer<CyclistStatistics> radic, params CyclistStatistics[] jezdci)
    {
        List<CyclistStatistics> seznam = jezdci.ToList();
        seznam.Sort(radic);
        return seznam.Select(c => c.CyclistO.FirstName);
    }

    [Fact]
    public void TimesAreTenthsOfASecondBothWays()
    {
        frmManagerMain m = new frmManagerMain();

        // 01:02:03.4 is 1×36000 + 2×600 + 3×10 + 4 = 37234 tenths.
        Assert.Equal(37234, m.PrevedFormatCasuNaInt("01:02:03.4"));
        Assert.Equal("01:02:03.4", Volej(m, "PrevedIntNaFormatCasu", 37234));
        Assert.Equal("00:00:05.0", Volej(m, "PrevedIntNaFormatCasuLong", 50));
        // The long form keeps all the hours, so 123 hours print with three digits.
        Assert.Equal("123:00:00.0", Volej(m, "PrevedIntNaFormatCasuLong", 123 * 36000));
    }

    [Fact]
    public void TheTotalWithBonificationsTakes20_12And8SecondsAndTenSecondsASprintPoint()
    {
        // first, second and third are the same numbers that Jezdec uses as ids for Ann, Bea and
        // Cid.
        RadicTotalBonif radic = new RadicTotalBonif { first = 1, second = 2, third = 3 };

        Assert.Equal(new[] { "Cid", "Dee", "Bea", "Ann" }, Seradit(radic,
            Jezdec(1, "Ann", 1000, 0, 0), Jezdec(2, "Bea", 900, 0, 0), Jezdec(3, "Cid", 850, 0, 0), Jezdec(4, "Dee", 780, 1, 9)));
    }

    [Fact]
    public void EqualTimesGoToTheBetterFinishSprintThenByName()
    {
        // Wes leads on the lower time; of the three tied at 100, the two with sf 10 come before
        // Zed's 5 and are then split by name.
        Assert.Equal(new[] { "Wes", "Amy", "Bea", "Zed" }, Seradit(new RadicTime(),
            Jezdec(1, "Zed", 100, 0, 5), Jezdec(2, "Bea", 100, 0, 10), Jezdec(3, "Amy", 100, 0, 10), Jezdec(4, "Wes", 90, 0, 0)));
    }
}

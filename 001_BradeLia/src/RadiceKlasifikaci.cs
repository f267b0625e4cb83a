/*
 * Supplies three orderings of CyclistStatistics for classification tables: sprint and mountain
 * points sort highest first, and the time-trial order sorts by time gap. Each comparer breaks ties
 * with String.Compare on the rider's FullName, so equal totals list alphabetically.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace BradeLia
{
    public class RadicSprint : IComparer<BradeLia.Code.CyclistStatistics>
    {
        public int Compare(BradeLia.Code.CyclistStatistics x, BradeLia.Code.CyclistStatistics y)
        {
            // The reversed sign gives descending order: SSUM 30 against 25 returns -1, so the
            // 30-point rider comes first.
            if (x.SSUM < y.SSUM) return 1;
            if (x.SSUM > y.SSUM) return -1;
            return String.Compare(x.CyclistO.FullName, y.CyclistO.FullName);
        }
    }

    public class RadicMountain : IComparer<BradeLia.Code.CyclistStatistics>
    {
        public int Compare(BradeLia.Code.CyclistStatistics x, BradeLia.Code.CyclistStatistics y)
        {
            if (x.MSUM < y.MSUM) return 1;
            if (x.MSUM > y.MSUM) return -1;
            return String.Compare(x.CyclistO.FullName, y.CyclistO.FullName);
        }
    }

    public class RadicTimeTrialTime : IComparer<BradeLia.Code.CyclistStatistics>
    {
        public int Compare(BradeLia.Code.CyclistStatistics x, BradeLia.Code.CyclistStatistics y)
        {
            // Riders whose name label is drawn in black sort ahead of all others; only within the
            // same group does the time difference decide, smaller first.
            if (x.Controls.name.ForeColor == Color.Black && y.Controls.name.ForeColor != Color.Black) return -1;
            if (y.Controls.name.ForeColor == Color.Black && x.Controls.name.ForeColor != Color.Black) return 1;
            if (x.TrialTimeDifference == y.TrialTimeDifference)
            { 
                return String.Compare(x.CyclistO.FullName, y.CyclistO.FullName); 
            }
            return x.TrialTimeDifference - y.TrialTimeDifference;
        }
    }
}

/*
 * Supplies IComparer sort orders, smallest value first: riders by Time, by TotalTime, or by
 * TotalTime less bonuses, and teams by TotalTime. The two plain rider orders break ties by the
 * larger SF first and then by full name; GameType lists the three game kinds.
 */
using System.Collections.Generic;
using BradeLia.Code;

namespace BradeLia
{
    /// <summary>
    /// radic pro casy
    /// </summary> 
    public class RadicTime : IComparer<CyclistStatistics>
    {

        public int Compare(CyclistStatistics x, CyclistStatistics y)
        {
            if (x.Time < y.Time) return -1;
            if (x.Time > y.Time) return 1;

            // Reversed comparison, so the rider with the larger SF sorts earlier.
            if (x.SF > y.SF) return -1;
            if (x.SF < y.SF) return 1;

            return string.Compare(x.CyclistO.FullName, y.CyclistO.FullName);
            
        }
    }

    /// <summary>
    /// radic pro celkove casy
    /// </summary> 
    public class RadicTotal : IComparer<CyclistStatistics>
    {

        public int Compare(CyclistStatistics x, CyclistStatistics y)
        {
            if (x.TotalTime < y.TotalTime) return -1;
            if (x.TotalTime > y.TotalTime) return 1;

            if (x.SF > y.SF) return -1;
            if (x.SF < y.SF) return 1;
            
            return string.Compare(x.CyclistO.FullName, y.CyclistO.FullName);

        }
    }

    /// <summary>
    /// radic pro celkove casy
    /// </summary> 
    public class RadicTotalBonif : IComparer<CyclistStatistics>
    {

        /// <summary>
        /// Rider IDs that get the 200, 120 and 80 deductions; set them before sorting, since
        /// Compare reads them on every call.
        /// </summary>
        public int first = 0;
        public int second = 0;
        public int third = 0;

        public int Compare(CyclistStatistics x, CyclistStatistics y)
        {

            // Adjusted time is TotalTime less 10 per point of S1+S2+S3, less the place deduction;
            // e.g. TotalTime 5000 with an S sum of 3 gives 4970, or 4770 if the rider is first.
            int xPostProc = x.TotalTime - (x.S1 + x.S2 + x.S3) * 10;
            // Only one deduction applies, checked in the order first, second, third.
            if (x.CyclistID == first) xPostProc -= 200;
            else
                if (x.CyclistID == second) xPostProc -= 120;
                else
                    if (x.CyclistID == third) xPostProc -= 80;

            int yPostProc = y.TotalTime - (y.S1 + y.S2 + y.S3) * 10;
            if (y.CyclistID == first) yPostProc -= 200;
            else
                if (y.CyclistID == second) yPostProc -= 120;
                else
                    if (y.CyclistID == third) yPostProc -= 80;

            if (xPostProc < yPostProc) return -1;
            if (xPostProc > yPostProc) return 1;

            // Equal adjusted times skip SF and go straight to full name.
            return string.Compare(x.CyclistO.FullName, y.CyclistO.FullName);

        }
    }

    /// <summary>
    /// radic pro týmy
    /// </summary> 
    public class RadicTeams : IComparer<Team>
    {

        public int Compare(Team x, Team y)
        {
            if (x.TotalTime < y.TotalTime) return -1;
            if (x.TotalTime > y.TotalTime) return 1;

            // Equal team times compare as 0, with no further tie-break.
            return 0;

        }
    }

    /// <summary>
    /// typ hry (etapa, celá tour, časovka)
    /// </summary>
    public enum GameType
    {
        Tour,
        Stage,
        TimeTrial
    }
}

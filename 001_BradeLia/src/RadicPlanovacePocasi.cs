/*
 * Pairs a WayPoint with a time and orders such pairs by that time, earliest first.
 */
using System;
using System.Collections.Generic;

namespace BradeLia
{
    public class DvojicePocasi
    {
        public WayPoint wp;
        public DateTime cas = DateTime.MinValue;
    }

    public class RadicPlanovacePocasi : IComparer<DvojicePocasi>
    {
        public int Compare(DvojicePocasi x, DvojicePocasi y)
        {
            if (x.cas < y.cas) return -1;
            if (x.cas > y.cas) return +1;
            // Equal times compare as ties.
            return 0;
        }
    }
}

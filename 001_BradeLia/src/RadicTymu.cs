/*
 * Orders Team objects alphabetically by FullName, for any sort taking an IComparer<Team>.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BradeLia
{
    public class RadicTymu : IComparer<Team>
    {
        public int Compare(Team x, Team y)
        {
            // Uses the current culture's comparison rules, and a null FullName sorts before any
            // non-null name.
            return String.Compare(x.FullName, y.FullName);
        }
    }
}

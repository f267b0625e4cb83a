/*
 * Orders stage folder names by the integer before the first '.', for use with List.Sort. Each name
 * must have digits followed by a dot. For example, comparing "2.x" with "10.x" gives 2 − 10 = −8,
 * so "2.x" sorts first.
 */
using System.Collections.Generic;

namespace BradeLia
{
    /// <summary>
    /// Radič pro List.Sort()
    /// </summary>
    public class Radic : IComparer<string>
    {
        /// <summary>
        /// Metoda pro porovnání dvou stringů
        /// </summary>
        public int Compare(string x, string y)
        {
            int cisloX = 1;
            int cisloY = 1;

            // ziskani x
            int i = 0;
            while (true)
            {
                if (x[i] == '.')
                    break;
                i++;
            }
            cisloX = int.Parse(x.Substring(0, i));

            // ziskani y
            i = 0;
            while (true)
            {
                if (y[i] == '.')
                    break;
                i++;
            }
            // Parses only the text before the dot, so the rest of the name never affects the
            // order.
            cisloY = int.Parse(y.Substring(0, i));

            // porovnani
            return (cisloX - cisloY);
        }
    }
}

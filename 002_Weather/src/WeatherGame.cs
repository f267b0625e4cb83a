/*
 * Carries the chosen interval bounds, in minutes, plus one Random shared by all generation code.
 */
using System;
using System.Windows.Forms;

namespace Weather
{
    public class WeatherGame
    {
        /// <summary>
        /// Pouzijeme odkaz na jeden jediny spolecny generator a uvolnime
        /// se tim od kazdeho dalsiho generatoru, ktery bychom vydavali
        /// </summary>
        public static Random Generator = new Random();

        public int IntervalMinimum, IntervalMaximum;
        public string StageDirectory = "";

        public WeatherGame(){}
    }
}

/*
 * Holds the simulation settings that frmWeather fills in: the stage folder name and the lowest and
 * highest number of minutes between weather changes. Generator is static, so every instance shares
 * one Random seeded once per process.
 */
using System;

namespace BradeLia
{
    /// <summary>
    /// Třída starající se reprezentuje počasí ve hře
    /// </summary>
    public class WeatherGame
    {
        public WeatherGame() { }

        /// <summary>
        /// Generátor náhodných čísel
        /// </summary>
        public static Random Generator = new Random();

        /// <summary>
        /// Minimální čas v rámci vygenerování. Dle něj se bude random čas počasí vybírat
        /// </summary>
        public int IntervalMinimum = 0;

        /// <summary>
        /// Maximální čas v rámci vygenerování. Dle něj se bude random čas počasí vybírat
        /// </summary>
        public int IntervalMaximum = 0;

        /// <summary>
        /// Jméno adresáře s etapou
        /// </summary>
        public string StageDirectory = "";  
    }
}

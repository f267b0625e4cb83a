/*
 * Holds one weather state as an integer code and produces the next state at random from the
 * previous one. Generate chooses a weight row by the old code, adds random noise to six weights
 * and takes the heaviest index plus one as the new code. A separate roll may then lift ZATAZENO or
 * DEST to their V codes.
 */
namespace Weather
{
    public class WeatherEngine
    {
        public const int SLUNECNO = 1, OBLACNO = 2, ZATAZENO = 3, MRHOLENI = 4, DEST = 5, MLHA = 6;
        /// <summary>
        /// The V codes equal ZATAZENO or DEST plus MLHA, which is how Generate builds them.
        /// </summary>
        public const int ZATAZENOV = 9, DESTV = 11;
        public int Status = SLUNECNO;

        public WeatherEngine(int start)
        {
            Status = start;
        }

        public WeatherEngine() {
        }

        public static WeatherEngine Generate(WeatherEngine last)
        {
            int cislo = (last != null ? last.Status : SLUNECNO);
            // Next(1, 100) yields 1..99, so values 80..99 (20 of 99) set the lift to MLHA, that is
            // 6; the rest leave it 0.
            int zatazeni = WeatherGame.Generator.Next(1, 100);
            if (zatazeni >= 80)
                zatazeni = MLHA;
            else
                zatazeni = 0;

            int[] cisla = new int[6];
            for (int i = 0; i < 6; i++)
                cisla[i] = 0;

            WeatherEngine nov = new WeatherEngine();

            // The V codes fall back onto their base rows: 9 % 6 = 3 and 11 % 6 = 5, while MLHA (6)
            // uses row 0.
            switch (cislo % 6)
            {
                case 0:
                    cisla[5] = -10;
                    cisla[4] = 20;
                    cisla[3] = 30;
                    cisla[2] = 30;
                    cisla[1] = 28;
                    cisla[0] = 20;
                    break;
                case 1:
                    cisla[0] = 45;
                    cisla[1] = 30;
                    cisla[2] = 20;
                    cisla[3] = 25;
                    cisla[4] = 15;
                    cisla[5] = -10;
                    break;
                case 2:
                    cisla[0] = 10;
                    cisla[1] = 60;
                    cisla[2] = 20;
                    cisla[3] = 30;
                    cisla[4] = 40;
                    cisla[5] = 5;
                    break;
                case 3:
                    cisla[0] = 50;
                    cisla[1] = 40;
                    cisla[2] = 55;
                    cisla[3] = 30;
                    cisla[4] = 30;
                    cisla[5] = 30;
                    break;
                case 4:
                    cisla[0] = 20;
                    cisla[1] = 25;
                    cisla[2] = 30;
                    cisla[3] = 60;
                    cisla[4] = 40;
                    cisla[5] = 25;
                    break;
                case 5:
                    cisla[0] = 20;
                    cisla[1] = 25;
                    cisla[2] = 30;
                    cisla[3] = 30;
                    cisla[4] = 60;
                    cisla[5] = 30;
                    break;
            }
            // Each weight gains 1..49; e.g. from OBLACNO, 60+1 at index 1 loses to 40+30 at index
            // 4, giving DEST.
            for (int i = 0; i < 6; i++)
                cisla[i] += WeatherGame.Generator.Next(1, 50);

            nov.Status = MaxPrvek(cisla) + 1;

            if (nov.Status == ZATAZENO || nov.Status == DEST)
                nov.Status += zatazeni;

            return nov;
        }

        /// <summary>
        /// Returns the index of the first largest element; ties keep the lower index because the
        /// test is strict, and an empty array gives 0.
        /// </summary>
        private static int MaxPrvek(int[] pole)
        {
            int max = 0;
            for (int i = 1; i < pole.Length; i++)
            {
                if (pole[i] > pole[max])
                    max = i;
            }
            return max;
        }
    }
}

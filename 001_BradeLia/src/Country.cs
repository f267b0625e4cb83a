/*
 * Reads the Countries table into Country objects, caches the whole list in a static field on first
 * use, and serves lookups and flag images from that cache. The first read of All runs VratZeme,
 * which opens a connection, runs the query and passes the reader to PrevedCtenareNaKolekciCountry,
 * which builds each row with PrevedCtenareNaCountry. VratZemi then searches the cached list, and
 * Flag and FlagSm map the numeric ID to bundled image resources.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlServerCe;
using System.Drawing;

using BradeLia.Properties;

namespace BradeLia
{
    public class Country
    {
        /// <summary>
        /// Backing cache for All; it is public, so other code can read or replace it directly.
        /// Assigning null, here or through All's setter, makes the next read of All query the
        /// database again.
        /// </summary>
        public static List<Country> _all;
        public static List<Country> All
        {
            get 
            {
                // Lazy load: the query runs only while the cache is null. VratZeme returns null
                // for an empty table, so an empty Countries table leaves the cache null and every
                // later read of All queries again.
                if (_all == null)
                {
                    _all = Country.VratZeme();
                }
                return _all; 
            }
            set { _all = value; }
        }

        private int _id;
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _name = "";
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _shortcut = "";
        public string Shortcut
        {
            get { return _shortcut; }
            set { _shortcut = value; }
        }

        public Image Flag
        {
            get
            {

                // Picks the large flag by ID, not by Name or Shortcut, so IDs 1 to 27 must match
                // the rows stored in Countries. Any other ID, including 0 from the parameterless
                // constructor, falls to the default and shows the same image as ID 1.
                switch (this.ID)
                {
                    case 1: return BradeLia.Properties.Resources.Australia;
                    case 2: return BradeLia.Properties.Resources.Belgium;
                    case 3: return BradeLia.Properties.Resources.Brazil;
                    case 4: return BradeLia.Properties.Resources.GreatBritain;
                    case 5: return BradeLia.Properties.Resources.Canada;
                    case 6: return BradeLia.Properties.Resources.Columbia;
                    case 7: return BradeLia.Properties.Resources.CzechRepublic;
                    case 8: return BradeLia.Properties.Resources.Denemark;
                    case 9: return BradeLia.Properties.Resources.Finland;
                    case 10: return BradeLia.Properties.Resources.France;
                    case 11: return BradeLia.Properties.Resources.Germany;
                    case 12: return BradeLia.Properties.Resources.Italy;
                    case 13: return BradeLia.Properties.Resources.Netherlands;
                    case 14: return BradeLia.Properties.Resources.Norway;
                    case 15: return BradeLia.Properties.Resources.Poland;
                    case 16: return BradeLia.Properties.Resources.Portugal;
                    case 17: return BradeLia.Properties.Resources.Russia;
                    case 18: return BradeLia.Properties.Resources.Slovakia;
                    case 19: return BradeLia.Properties.Resources.SouthAfrica;
                    case 20: return BradeLia.Properties.Resources.Spain;
                    case 21: return BradeLia.Properties.Resources.Sweden;
                    case 22: return BradeLia.Properties.Resources.Switzerland;
                    case 23: return BradeLia.Properties.Resources.Ukraine;
                    case 24: return BradeLia.Properties.Resources.UnitedStates;
                    case 25: return BradeLia.Properties.Resources.Luxemburg;
                    case 26: return BradeLia.Properties.Resources.Slovenia;
                    case 27: return BradeLia.Properties.Resources.Kazakhstan;


                    default: return BradeLia.Properties.Resources.Australia;
                    
                    
                }
                
            }
        }

        public Image FlagSm
        {
            get
            {                
                // Same ID mapping and fallback as Flag but with the small images; a new country
                // needs a case in both switches.
                switch (this.ID)
                {
                    case 1: return BradeLia.Properties.Resources.AustraliaSm;
                    case 2: return BradeLia.Properties.Resources.BelgiumSm;
                    case 3: return BradeLia.Properties.Resources.BrazilSm;
                    case 4: return BradeLia.Properties.Resources.GreatBritainSm;
                    case 5: return BradeLia.Properties.Resources.CanadaSm;
                    case 6: return BradeLia.Properties.Resources.ColumbiaSm;
                    case 7: return BradeLia.Properties.Resources.CzechRepublicSm;
                    case 8: return BradeLia.Properties.Resources.DenemarkSm;
                    case 9: return BradeLia.Properties.Resources.FinlandSm;
                    case 10: return BradeLia.Properties.Resources.FranceSm;
                    case 11: return BradeLia.Properties.Resources.GermanySm;
                    case 12: return BradeLia.Properties.Resources.ItalySm;
                    case 13: return BradeLia.Properties.Resources.NetherlandsSm;
                    case 14: return BradeLia.Properties.Resources.NorwaySm;
                    case 15: return BradeLia.Properties.Resources.PolandSm;
                    case 16: return BradeLia.Properties.Resources.PortugalSm;
                    case 17: return BradeLia.Properties.Resources.RussiaSm;
                    case 18: return BradeLia.Properties.Resources.SlovakiaSm;
                    case 19: return BradeLia.Properties.Resources.SouthAfricaSm;
                    case 20: return BradeLia.Properties.Resources.SpainSm;
                    case 21: return BradeLia.Properties.Resources.SwedenSm;
                    case 22: return BradeLia.Properties.Resources.SwitzerlandSm;
                    case 23: return BradeLia.Properties.Resources.UkraineSm;
                    case 24: return BradeLia.Properties.Resources.UnitedStatesSm;
                    case 25: return BradeLia.Properties.Resources.LuxemburgSm;
                    case 26: return BradeLia.Properties.Resources.SloveniaSm;
                    case 27: return BradeLia.Properties.Resources.KazakhstanSm;


                    default: return BradeLia.Properties.Resources.AustraliaSm;


                }
                
            }
        }

 
     

        /// <summary>
        /// Constructor
        /// </summary>
        public Country()
        {

        }

        public Country(int ID, string Name, string Shortcut)
        {
            this.ID = ID;
            this.Name = Name;
            this.Shortcut = Shortcut;
        }

        /// <summary>
        /// v Country ulozi data z reader do objektu country
        /// </summary>
        /// <param name="ctenar">reader</param>
        /// <returns>objekt country</returns>
        private static Country PrevedCtenareNaCountry(System.Data.IDataReader ctenar)
        {
            // The unboxing casts need ID stored as a 32-bit int and Name and Shortcut as text; a
            // DBNull or another numeric type throws InvalidCastException. The reader must already
            // be on a row.
            if (ctenar != null)
            {
                return new Country(
                    (int)ctenar["ID"],
                    (string)ctenar["Name"],
                    (string)ctenar["Shortcut"]);
            }
            else
                return null;
        }

        /// <summary>
        /// ulozi data z reader do kolekce Countries
        /// </summary>
        /// <param name="ctenar"></param>
        /// <returns>kolekce countries</returns>
        private static List<Country> PrevedCtenareNaKolekciCountry(System.Data.IDataReader ctenar)
        {
            if (ctenar != null)
            {
                List<Country> zeme = new List<Country>();

                // Each Read moves to the next row, and the same reader is passed down, so
                // PrevedCtenareNaCountry reads the current row's columns.
                while (ctenar.Read())
                {
                    zeme.Add(PrevedCtenareNaCountry(ctenar));
                }

                // No rows gives null, not an empty list, so callers of VratZeme and All must
                // handle null.
                if (zeme.Count > 0)
                    return zeme;
                else
                    return null;
            }
            else
                return null;
        }

        public static List<Country> VratZeme()
        {
            // The using block disposes the connection even if the query or a cast throws; the
            // explicit Close only runs on the normal path.
            using (SqlCeConnection conn = new SqlCeConnection(Config.ConnectionString))
            {
                SqlCeCommand comm = new SqlCeCommand(
                "SELECT * FROM Countries ORDER BY ID", conn);

                conn.Open();
                System.Data.IDataReader ctenar = comm.ExecuteReader();

                List<Country> l = PrevedCtenareNaKolekciCountry(ctenar);

                conn.Close();

                return l;
            }

        }

        public static Country VratZemi(int id)
        {
            int i = 0;
            // Linear scan of the cached list: for id 5 with IDs 1 to 27 stored in order, i stops
            // at index 4 and that object is returned; for id 99 i reaches All.Count and the result
            // is null. Reading All here triggers the database load on first use.
            while (i < All.Count && All[i].ID != id)
            {
                i++;
            }
            if (i < All.Count)
                return All[i];
            return null;
        }

    }
}

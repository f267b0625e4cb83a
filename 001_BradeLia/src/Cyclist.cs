/*
 * Maps rows of the Cyclists table to Cyclist objects and writes new cyclists and their per-game
 * entries back to the database. Each static reader opens its own connection and runs a
 * parameterised query. It passes the reader to PrevedCtenareNaCyklistu, or to
 * PrevedCtenareNaKolekciCyklistu when several rows are expected, and then closes the connection.
 * Read errors are shown in a message box and become a null result, while the two insert methods
 * let exceptions reach the caller. Both inserts fetch the new row's key with SELECT @@IDENTITY on
 * the still-open connection. The country is looked up from Country.All on first use and cached in
 * _zeme.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.Windows.Forms;

namespace BradeLia
{
    /// <summary>
    /// Třída reprezentující cyklistu
    /// </summary>
    public class Cyclist
    {
        private int _id = 0;
        private string _firstName = "";
        private string _surname = "";
        private int _number = 0;
        private bool _u25 = false;
        private int _teamID = 0;
        private int _countryID = 0;
        /// <summary>
        /// Holds the Country for Zeme. It stays null until the property is first read; after that,
        /// changing CountryID does not refresh it.
        /// </summary>
        private Country _zeme = null;

        /// <summary>
        /// Konstruktor, který pouze vytvoří prázdného cyklistu
        /// </summary>
        public Cyclist() { }

        /// <summary>
        /// Plochý konstruktor, který nastaví všechny atributy cyklisty
        /// </summary>
        /// <param name="ID">ID cyklisty</param>
        /// <param name="FirstName">Jméno cyklisty</param>
        /// <param name="Surname">Příjmení cyklisty</param>
        /// <param name="U25">True jestli je cyklista do 25 let</param>
        /// <param name="TeamID">ID týmu v kterém je</param>
        /// <param name="CountryID">ID země, ze které je</param>
        public Cyclist(int ID, string FirstName, string Surname, bool U25, int TeamID, int CountryID)
        {
            // Assigns through the properties. Number is not a parameter, so it stays 0 here.
            this.ID = ID;
            this.FirstName = FirstName;
            this.Surname = Surname;
            this.U25 = U25;
            this.TeamID = TeamID;
            this.CountryID = CountryID;
        }

        /// <summary>
        /// ID cyklisty
        /// </summary>
        public int ID { get { return _id; } set { _id = value; } }
        
        /// <summary>
        /// Jméno cyklisty
        /// </summary>
        public string FirstName { get { return _firstName; } set { _firstName = value; } }
        
        /// <summary>
        /// Příjmení cyklisty
        /// </summary>
        public string Surname { get { return _surname; } set { _surname = value; } }

        /// <summary>
        /// Číslo cyklisty
        /// </summary>
        public int Number { get { return _number; } set { _number = value; } }

        /// <summary>        
        /// True jestliže je cyklista mladší než 25 let
        /// False jestliže je starší než 25 let
        /// </summary>
        public bool U25 { get { return _u25; } set { _u25 = value; } }

        /// <summary>
        /// ID týmu, ve kterém je cyklista
        /// </summary>
        public int TeamID { get { return _teamID; } set { _teamID = value; } }

        /// <summary>
        /// ID země cyklisty
        /// </summary>
        public int CountryID { get { return _countryID; } set { _countryID = value; } }

        /// <summary>
        /// Celé jméno cyklisty
        /// </summary>
        public string FullName { get { return this.FirstName + " " + this.Surname;  } }


        /// <summary>
        /// Vrátí všechny cyklisty, co patří do týmu s daným id
        /// </summary>
        /// <param name="TymID">ID týmu, ze kterého se mají vrátit cyklisty</param>
        /// <returns>Cyklista</returns>
        public static List<Cyclist> VratCyklistyTymu(int TymID)
        {
            try
            {
                using (SqlCeConnection con = new SqlCeConnection(Config.ConnectionString))
                {
                    SqlCeCommand com = new SqlCeCommand("SELECT * FROM Cyclists WHERE TeamID = @TeamID", con);
                    // The team ID is passed as a typed Int parameter instead of being spliced into the
                    // query text.
                    com.Parameters.Add("@TeamID", SqlDbType.Int).Value = TymID;

                    con.Open();
                    IDataReader reader = com.ExecuteReader();
                    // The rows are converted while the connection is still open, because the reader
                    // cannot be read after Close.
                    List<Cyclist> vrat = PrevedCtenareNaKolekciCyklistu(reader);
                    con.Close();

                    return vrat;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                // A null result here means an error. A team with no cyclists also gives null, from
                // the converter.
                return null;
            }
        }

        /// <summary>
        /// Metoda, která převede datový čtenář na cyklistu
        /// </summary>
        /// <param name="ctenar">Datový čtenář, ze kterého se mají převést data</param>
        /// <returns>Cyklista</returns>
        private static Cyclist PrevedCtenareNaCyklistu(IDataReader ctenar)
        {
            // Reads only the row the reader currently sits on, so the caller must have called Read
            // first. The direct casts need each column to be non-null and of exactly these types;
            // a DBNull value throws InvalidCastException.
            if (ctenar != null)
                return new Cyclist((int)ctenar["ID"], (string)ctenar["FirstName"], (string)ctenar["Surname"], (bool)ctenar["U25"], (int)ctenar["TeamID"], (int)ctenar["CountryID"]);
            return null;
        }

        /// <summary>
        /// Metoda, která převede datový čtenář na kolekci cyklistu
        /// </summary>
        /// <param name="ctenar">Datový čtenář, ze kterého se mají převést data</param>
        /// <returns>Kolekce cyklistů</returns>
        private static List<Cyclist> PrevedCtenareNaKolekciCyklistu(IDataReader ctenar)
        {
            if (ctenar != null)
            {
                // Calls Read itself, so the reader must not already be positioned on a row, or
                // that row is skipped.
                List<Cyclist> kolekce = new List<Cyclist>();
                while (ctenar.Read())
                    kolekce.Add(PrevedCtenareNaCyklistu(ctenar));
                // An empty result becomes null rather than an empty list, so callers must check
                // for null before iterating.
                if (kolekce.Count > 0)
                    return kolekce;
                return null;
            }
            return null;
        }

        /// <summary>
        /// Vloží cyklistu do databáze
        /// </summary>
        /// <returns>ID cyklisty</returns>
        public int Vloz()
        {
            // Vytvoření spojení na CE databázi
            using (SqlCeConnection myConnection = new SqlCeConnection(Config.ConnectionString))
            {
                // Vytvoření Commandu pro INSERT 
                SqlCeCommand cmd = new SqlCeCommand("INSERT INTO Cyclists (" +
                                                    "FirstName, Surname, CountryID, U25, TeamID) " +
                                                    "VALUES " +
                                                    "( @FirstName, @Surname, @CountryID, @U25, @TeamID )", myConnection);

                // Naplnění parametru command
                cmd.Parameters.Add("@FirstName", this.FirstName);
                cmd.Parameters.Add("@Surname", this.Surname);
                cmd.Parameters.Add("@CountryID", this.CountryID);
                cmd.Parameters.Add("@TeamID", this.TeamID);
                cmd.Parameters.Add("@U25", this.U25);

                // Provedeni Cmd
                myConnection.Open();
                // Inserts the row, and the database assigns its identity key.
                cmd.ExecuteNonQuery();

                // Ziskani ID
                cmd = new SqlCeCommand("SELECT @@IDENTITY AS [IDENTITY]", myConnection);
                // @@IDENTITY gives the last identity generated on this connection, so it must run
                // before Close. Convert.ToInt32 accepts the numeric type that ExecuteScalar returns.
                // The new key is also stored in ID, which updates this object.
                this.ID = Convert.ToInt32(cmd.ExecuteScalar());
                myConnection.Close();

                // Navrat ID
                return this.ID;  
            }
        }

        /// <summary>
        /// Vloží cyklistu do databázi dané hry
        /// </summary>
        /// <param name="cy">Objekt Cyklista, jehož hodnoty se vloží</param>
        /// <param name="game">Hra, do které se má cyklista vložit</param>
        /// <param name="celkovyCas">Celkový čas cyklisty</param>
        /// <param name="cislo">Číslo cyklisty</param>
        /// <returns>ID cyklisty v GameCyklista ( tabulka, která řeší vazby Cyklista - Hra )</returns>
        public static int VlozCyklistuHry(Cyclist cy, Game game, int celkovyCas, int cislo)
        {
            // Vytvoření spojení na CE databázi
            using (SqlCeConnection myConnection = new SqlCeConnection(Config.ConnectionString))
            {
                // Vytvoření Commandu pro INSERT 
                SqlCeCommand cmd = new SqlCeCommand("INSERT INTO GameCyclist (" +
                                                    "GameID, TeamID, CyclistID, TotalTime, Number) " +
                                                    "VALUES " +
                                                    "( @GameID, @TeamID, @CyclistID, @TotalTime, @Number )", myConnection);

                // Naplnění parametru command
                cmd.Parameters.Add("@GameID", game.ID);
                // The cyclist's TeamID and ID are copied into the link row, so cy should already carry
                // its database ID, either set by Vloz or loaded from the table.
                cmd.Parameters.Add("@TeamID", cy.TeamID);
                cmd.Parameters.Add("@CyclistID", cy.ID);
                cmd.Parameters.Add("@TotalTime", celkovyCas);
                cmd.Parameters.Add("@Number", cislo);

                // Provedeni Cmd
                myConnection.Open();
                cmd.ExecuteNonQuery();

                // Ziskani ID
                cmd = new SqlCeCommand("SELECT @@IDENTITY AS [IDENTITY]", myConnection);
                // This is the key of the new GameCyclist row, not the cyclist's ID.
                int id = Convert.ToInt32(cmd.ExecuteScalar());
                myConnection.Close();

                // Navrat ID
                return id;  
            }
        }

        /// <summary>
        /// Metoda, která nahraje cyklistu ( s daným ID ) z databáze
        /// </summary>
        /// <param name="id">ID cyklisty</param>
        /// <returns>Objekt typu Cyklista</returns>
        public static Cyclist VratCyklistu(int id)
        {
            try
            {
                using (SqlCeConnection con = new SqlCeConnection(Config.ConnectionString))
                {
                    SqlCeCommand com = new SqlCeCommand("SELECT * FROM Cyclists WHERE ID = @ID", con);
                    com.Parameters.Add("@ID", SqlDbType.Int).Value = id;

                    con.Open();
                    IDataReader reader = com.ExecuteReader();

                    // Only the first matching row is used. If there is no row, the connection is
                    // closed and null is returned.
                    if (reader.Read())
                    {
                        Cyclist vrat = PrevedCtenareNaCyklistu(reader);
                        con.Close();
                        return vrat;
                    }

                    con.Close();

                    return null;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
        }

        /// <summary>
        /// Vrací třídu Zeme pro tohoto cyklistu
        /// </summary>
        public Country Zeme
        {
            get
            {
                if (_zeme == null)
                {
                    int i = 0;
                    // Scans Country.All for the entry whose ID equals CountryID; a CountryID that
                    // is not in that list gives null.
                    while (i < Country.All.Count)
                    {
                        // Pokud se data shodují - objekt nalezen
                        if (Country.All[i].ID == this.CountryID)
                            break;
                        i++;
                    }
                    // Caching the found Country means later reads skip the search.
                    if (i < Country.All.Count)
                        _zeme = Country.All[i];
                }
                    
                return _zeme;
            }
        }

    }
}

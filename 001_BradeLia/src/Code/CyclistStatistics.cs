/*
 * Holds one cyclist's statistics for one game stage and moves them between memory and the
 * CyclistStatistics table of a SQL Server Compact database. PripravStatistiky inserts a zeroed row
 * that carries over the earlier totals and returns its new ID. VratStatistikyCyklistuEtapyHry
 * reads all rows of one stage back as objects through the two private reader converters.
 * AktualizujStatistiky writes an object's values back by ID, and PridejKTotal adds its Time to the
 * cyclist's running total in GameCyclist. Each method opens and closes its own connection from
 * Config.ConnectionString, and OvladaciPrvky only holds the form controls that show one row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.Windows.Forms;

namespace BradeLia.Code
{
    public class CyclistStatistics
    {
        /// <summary>
        /// Primary key of the row, from the reader or from PripravStatistiky; AktualizujStatistiky
        /// updates only the row with this ID, so an unset 0 matches no row.
        /// </summary>
        private int _id;
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Not set by the constructor and never read from or written to the database here; only
        /// TrialTimeDifference reads it.
        /// </summary>
        private int _timeTrialCheckTime;

        public int TimeTrialCheckTime
        {
            get { return _timeTrialCheckTime; }
            set { _timeTrialCheckTime = value; }
        }

        private int _gameStageID;

        public int GameStageID
        {
            get { return _gameStageID; }
            set { _gameStageID = value; }
        }

        private int _cyclistID;

        public int CyclistID
        {
            get { return _cyclistID; }
            set { _cyclistID = value; }
        }

        private Cyclist _cyclistO;
        public Cyclist CyclistO {
            get {
                // Loads the cyclist on the first get and caches it; assigning null makes the next
                // get call Cyclist.VratCyklistu again with the current CyclistID.
                if (_cyclistO == null)
                {
                    _cyclistO = Cyclist.VratCyklistu(CyclistID);
                }
                return _cyclistO;
            }
            set
            {
                _cyclistO = value;
            }
        }

        private int _time;
        public int Time
        {
            get {
                return _time;
            }
            set {
                _time = value;
            }
        }

        private int _s1;
        public int S1
        {
            get {
                return _s1;
            }
            set
            {
                _s1 = value;
            }
        }

        private int _s2;
        public int S2
        {
            get
            {
                return _s2;
            }
            set
            {
                _s2 = value;
            }
        }

        private int _s3;
        public int S3
        {
            get
            {
                return _s3;
            }
            set
            {
                _s3 = value;
            }
        }

        private int _sf;
        public int SF
        {
            get
            {
                return _sf;
            }
            set
            {
                _sf = value;
            }
        }

        private int _m1;
        public int M1
        {
            get
            {
                return _m1;
            }
            set
            {
                _m1 = value;
            }
        }

        private int _m2;
        public int M2
        {
            get
            {
                return _m2;
            }
            set
            {
                _m2 = value;
            }
        }

        private int _m3;
        public int M3
        {
            get
            {
                return _m3;
            }
            set
            {
                _m3 = value;
            }
        }

        private int _m4;
        public int M4
        {
            get
            {
                return _m4;
            }
            set
            {
                _m4 = value;
            }
        }

        /// <summary>
        /// Includes the carried-over MLast, e.g. M1..M4 = 1, 2, 0, 3 with MLast 4 gives 10; it is
        /// computed on each get and never stored.
        /// </summary>
        public int MSUM
        {
            get { return this.M1 + this.M2 + this.M3 + this.M4 + this.MLast; }
        }

        /// <summary>
        /// Same pattern as MSUM: S1 + S2 + S3 + SF plus the carried-over SLast.
        /// </summary>
        public int SSUM
        {
            get { return this.S1 + this.S2 + this.S3 + this.SF + this.SLast; }
        }

        /// <summary>
        /// Carried over from earlier stages: PripravStatistiky seeds it and AktualizujStatistiky
        /// saves it.
        /// </summary>
        private int _slast;
        public int SLast {
            get { return _slast; }
            set { _slast = value; }
        }

        private int _mlast;
        public int MLast {
            get { return _mlast; }
            set { _mlast = value; }
        }

        private int _timeLast;
        public int TimeLast
        {
            get { return _timeLast; }
            set { _timeLast = value; }
        }

        /// <summary>
        /// Can be negative, e.g. Time 3600 with TimeTrialCheckTime 3550 gives 50, and Time 3500
        /// gives -50.
        /// </summary>
        public int TrialTimeDifference {
            get { return this.Time - this.TimeTrialCheckTime; }
        }

        /// <summary>
        /// Not set by the constructor or any query here, so it stays 0 unless a caller sets it.
        /// </summary>
        private int _timeTrialPos;
        public int TimeTrialPos
        {
            get
            {
                return _timeTrialPos;
            }
            set
            {
                _timeTrialPos = value;
            }
        }

        /// <summary>
        /// Previous total plus this stage, e.g. TimeLast 7200 and Time 3600 give 10800.
        /// </summary>
        public int TotalTime
        {
            get { return this.TimeLast + this.Time; }
        }

        /// <summary>
        /// Filled from GameCyclist.Number by the stage query; neither the INSERT nor the UPDATE
        /// writes it.
        /// </summary>
        private int _number = 0;
        public int Number
        {
            get { return _number; }
            set { _number = value; }
        }

        /// <summary>
        /// Created empty for every object; its control fields stay null until a form assigns them.
        /// </summary>
        public OvladaciPrvky Controls = new OvladaciPrvky();



        /// <summary>
        /// Arguments are positional and slast, mlast, timelast come last in that order, which
        /// PrevedCtenareNaCS must match.
        /// </summary>
        public CyclistStatistics(int ID, int CyclistID, int GameStageID, int s1, int s2, int s3, int sf,
            int m1, int m2, int m3, int m4, int time, int number, int slast, int mlast, int timelast)
        {
            this.ID = ID;
            this.CyclistID = CyclistID;
            this.GameStageID = GameStageID;

            this.S1 = s1;
            this.S2 = s2;
            this.S3 = s3;
            this.SF = sf;

            this.M1 = m1;
            this.M2 = m2;
            this.M3 = m3;
            this.M4 = m4;

            this.Time = time;
            this.Number = number;

            this.TimeLast = timelast;
            this.SLast = slast;
            this.MLast = mlast;


        }


        /// <summary>
        /// v CyclistStatistics ulozi data z reader do objektu na cyklistu
        /// </summary>
        /// <param name="ctenar">reader</param>
        /// <returns>statistics objekt</returns>
        private static CyclistStatistics PrevedCtenareNaCS(System.Data.IDataReader ctenar)
        {
            // Reads only the current row; the caller must already have called Read.
            if (ctenar != null)
            {
                // Each unboxing cast needs a non-null int column; a DBNull value throws
                // InvalidCastException.
                return new CyclistStatistics((int)ctenar["ID"], (int)ctenar["CyclistID"],
                    (int)ctenar["GameStageID"], (int)ctenar["s1"], (int)ctenar["s2"], (int)ctenar["s3"],
                    (int)ctenar["sf"], (int)ctenar["m1"], (int)ctenar["m2"], (int)ctenar["m3"], (int)ctenar["m4"],
                    (int)ctenar["time"], (int)ctenar["Number"], (int)ctenar["slast"], (int)ctenar["mlast"], (int)ctenar["timelast"]);
            }
            else
                return null;
        }


        /// <summary>
        /// ulozi data z reader do kolekce cyklistu
        /// </summary>
        /// <param name="ctenar"></param>
        /// <returns>kolekce cyklistu</returns>
        private static List<CyclistStatistics> PrevedCtenareNaKolekciCS(System.Data.IDataReader ctenar)
        {
            if (ctenar != null)
            {
                List<CyclistStatistics> cycls = new List<CyclistStatistics>();

                // Each Read advances one row, so every row becomes its own object.
                while (ctenar.Read())
                {
                    cycls.Add(PrevedCtenareNaCS(ctenar));
                }

                // An empty result gives null, not an empty list, so callers must check for null.
                if (cycls.Count > 0)
                    return cycls;
                else
                    return null;
            }
            else
                return null;
        }

        /// <summary>
        /// Vrací statistiky cyklistu z dané etapy hry
        /// </summary>
        /// <param name="idEtapyHry"></param>
        /// <param name="idHry"></param>
        /// <returns>statistiky</returns>
        public static List<CyclistStatistics> VratStatistikyCyklistuEtapyHry(int idEtapyHry, int idHry)
        {
            try
            {

                using (SqlCeConnection conn = new SqlCeConnection(Config.ConnectionString))
                {
                    // The join keeps only cyclists of this game, and ORDER BY gives the list in
                    // ascending start number order.
                    SqlCeCommand comm = new SqlCeCommand(
                        "SELECT c.Number, cs.* FROM CyclistStatistics cs, GameCyclist c WHERE (cs.GameStageID = @GameStageID) AND (c.CyclistID = cs.CyclistID) AND ( c.GameID = @GameID ) ORDER BY c.Number ASC",
                        conn);
                    comm.Parameters.Add("@GameStageID", idEtapyHry);
                    comm.Parameters.Add("@GameID", SqlDbType.Int).Value = idHry;

                    conn.Open();
                    // The reader is fully consumed before Close; closing first would leave nothing
                    // to read.
                    System.Data.IDataReader ctenar = comm.ExecuteReader();

                    List<CyclistStatistics> statistiky = PrevedCtenareNaKolekciCS(ctenar);

                    conn.Close();

                    return statistiky;
                }
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and turned into null, the same value an empty stage
                // returns.
                MessageBox.Show(ex.Message);
                return null;
            }
        }


        /// <summary>
        /// Vytvori radek ve statistics v databazi
        /// </summary>
        /// <param name="cID"></param>
        /// <param name="gsID"></param>
        public static int PripravStatistiky(int cID, int gsID, int mlast, int slast, int timelast)
        {
            // Created outside the try so the catch block can still close it.
            SqlCeConnection conn = new SqlCeConnection(Config.ConnectionString);
            try
            {
                SqlCeCommand comm = new SqlCeCommand(
                    "INSERT INTO CyclistStatistics (CyclistID, GameStageID, s1,s2,s3,sf,m1,m2,m3,m4,time,slast, mlast, timelast ) VALUES (@CyclistID,@GameStageID,@s1,@s2,@s3,@sf,@m1,@m2,@m3,@m4, @time, @slast, @mlast, @timelast)",
                    conn);
                comm.Parameters.Add("@CyclistID", cID);
                comm.Parameters.Add("@GameStageID", gsID);
                comm.Parameters.Add("@s1", SqlDbType.Int).Value = 0;
                comm.Parameters.Add("@s2", SqlDbType.Int).Value = 0;
                comm.Parameters.Add("@s3", SqlDbType.Int).Value = 0;
                comm.Parameters.Add("@sf", SqlDbType.Int).Value = 0;
                comm.Parameters.Add("@m1", SqlDbType.Int).Value = 0;
                comm.Parameters.Add("@m2", SqlDbType.Int).Value = 0;
                comm.Parameters.Add("@m3", SqlDbType.Int).Value = 0;
                comm.Parameters.Add("@m4", SqlDbType.Int).Value = 0;
                comm.Parameters.Add("@time", SqlDbType.Int).Value = 0;
                comm.Parameters.Add("@mlast", SqlDbType.Int).Value = mlast;
                comm.Parameters.Add("@slast", SqlDbType.Int).Value = slast;
                comm.Parameters.Add("@timelast", SqlDbType.Int).Value = timelast;

                conn.Open();

                comm.ExecuteNonQuery();
                // Runs on the same open connection directly after the INSERT, so @@IDENTITY yields
                // the ID of the row just inserted.
                comm = new SqlCeCommand("SELECT @@IDENTITY AS [IDENTITY]", conn);
                int ID = Convert.ToInt32(comm.ExecuteScalar());

                conn.Close();

                return ID;
            }
            catch (Exception ex)
            {
                conn.Close();
                MessageBox.Show(ex.Message);
                // 0 signals failure to the caller after the message has been shown.
                return 0;
            }
        }


        /// <summary>
        /// Aktualizuje statistiky danému cyklistovi v dané etapě hry
        /// </summary>
        public void AktualizujStatistiky()
        {
            // Has no catch, so database errors reach the caller.
            using (SqlCeConnection conn = new SqlCeConnection(Config.ConnectionString))
            {
                SqlCeCommand comm = new SqlCeCommand(
                    "UPDATE CyclistStatistics SET s1 = @s1,s2 = @s2,s3 = @s3,sf = @sf,m1 = @m1,m2 = @m2,m3 = @m3," +
                    "m4 = @m4, time = @time, slast = @slast, mlast = @mlast, timelast = @timelast WHERE ID = @ID" ,
                    conn);

                comm.Parameters.Add("@s1", SqlDbType.Int).Value = this.S1;
                comm.Parameters.Add("@s2", SqlDbType.Int).Value = this.S2;
                comm.Parameters.Add("@s3", SqlDbType.Int).Value = this.S3;
                comm.Parameters.Add("@sf", SqlDbType.Int).Value = this.SF;

                comm.Parameters.Add("@m1", SqlDbType.Int).Value = this.M1;
                comm.Parameters.Add("@m2", SqlDbType.Int).Value = this.M2;
                comm.Parameters.Add("@m3", SqlDbType.Int).Value = this.M3;
                comm.Parameters.Add("@m4", SqlDbType.Int).Value = this.M4;

                comm.Parameters.Add("@time", SqlDbType.Int).Value = this.Time;

                comm.Parameters.Add("@mlast", SqlDbType.Int).Value = this.MLast;
                comm.Parameters.Add("@slast", SqlDbType.Int).Value = this.SLast;
                comm.Parameters.Add("@timelast", SqlDbType.Int).Value = this.TimeLast;

                comm.Parameters.Add("@ID", this.ID);

                conn.Open();

                comm.ExecuteNonQuery();

                conn.Close();
            }
        }

        /// <summary>
        /// Adds Time to the stored total on every call, so calling it twice for one stage counts
        /// that stage twice.
        /// </summary>
        public void PridejKTotal(int gameID, int cyclistID)
        {
            using (SqlCeConnection conn = new SqlCeConnection(Config.ConnectionString))
            {
                SqlCeCommand comm = new SqlCeCommand(
                    "UPDATE GameCyclist SET TotalTime = TotalTime + @time WHERE ( GameID = @GameID ) AND ( CyclistID = @CyclistID )",
                    conn);

                comm.Parameters.Add("@time", SqlDbType.Int).Value = this.Time;
                comm.Parameters.Add("@GameID", SqlDbType.Int).Value = gameID;
                comm.Parameters.Add("@CyclistID", SqlDbType.Int).Value = cyclistID;

                conn.Open();

                comm.ExecuteNonQuery();

                conn.Close();
            }
        }
    }

    /// <summary>
    /// Plain holder for the controls that display and edit one statistics row; it has no logic of
    /// its own.
    /// </summary>
    public class OvladaciPrvky
    {
        public TextBox number;
        public TextBox timeTrialNumber;
        public TextBox name;
        public PictureBox country;
        public MaskedTextBox time;
        public TextBox team;

        public TextBox s1;
        public TextBox s2;
        public TextBox s3;
        public TextBox sf;

        public TextBox m1;
        public TextBox m2;
        public TextBox m3;
        public TextBox m4;

        public TextBox loss;

        public Button Mminus;
        public Button Mplus;
        public Button Sminus;
        public Button Splus;
        public Button DSminus;
        public Button DSplus;
        public Button Dplus;
        public Button Dminus;
    }

}

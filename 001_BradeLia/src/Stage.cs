using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;

namespace BradeLia
{
    public class Stage
    {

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

        private bool _timeTrial = false;

        public bool TimeTrial
        {
            get { return _timeTrial; }
            set { _timeTrial = value; }
        }

        public string FullName
        {
            get
            {
                return String.Format("{0}. {1}",this.ID, this.Name);
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public Stage() { }
        public Stage(int ID, string Name, bool TimeTrial)
        {
            this.ID = ID;
            this.Name = Name;
            this.TimeTrial = TimeTrial;
        }

        /// <summary>
        /// v Stage ulozi data z reader do objektu na stage
        /// </summary>
        /// <param name="ctenar">reader</param>
        /// <returns>stage objekt</returns>
        private static Stage PrevedCtenareNaEtapu(System.Data.IDataReader ctenar)
        {
            if (ctenar != null)
            {
                return new Stage((int)ctenar["ID"], (string)ctenar["Name"],
                    (bool)ctenar["TimeTrial"]);
            }
            else
                return null;
        }

        /// <summary>
        /// ulozi data z reader do kolekce Stagei
        /// </summary>
        /// <param name="ctenar"></param>
        /// <returns>kolekce Stagei</returns>
        private static List<Stage> PrevedCtenareNaKolekciEtap(System.Data.IDataReader ctenar)
        {
            if (ctenar != null)
            {
                List<Stage> etapy = new List<Stage>(21);

                while (ctenar.Read())
                {
                    etapy.Add(PrevedCtenareNaEtapu(ctenar));
                }

                if (etapy.Count > 0)
                    return etapy;
                else
                    return null;
            }
            else
                return null;
        }
        
        /// <summary>
        /// vrati kolekci vsech etap
        /// </summary>
        public static List<Stage> VratEtapy()
        {
            using (SqlCeConnection conn = new SqlCeConnection(Config.ConnectionString))
            {
                SqlCeCommand comm = new SqlCeCommand(
                "SELECT * FROM Stages WHERE Visible = 1 ORDER BY ID", conn);

                conn.Open();
                System.Data.IDataReader ctenar = comm.ExecuteReader();

                List<Stage> l = PrevedCtenareNaKolekciEtap(ctenar);

                conn.Close();

                return l;
            }

        }

        /// <summary>
        /// vraci casovky
        /// </summary>
        public static List<Stage> VratCasovky()
        {
            using (SqlCeConnection conn = new SqlCeConnection(Config.ConnectionString))
            {
                SqlCeCommand comm = new SqlCeCommand("SELECT * FROM Stages WHERE ( TimeTrial = 1 ) and ( Visible = 1 ) ORDER BY ID", conn);

                conn.Open();
                System.Data.IDataReader ctenar = comm.ExecuteReader();

                List<Stage> l = PrevedCtenareNaKolekciEtap(ctenar);

                conn.Close();

                return l;
            }
        }

        /// <summary>
        /// vraci jednu etapu na zaklade jejiho id
        /// </summary>
        /// <param name="StageID">ID etapy</param>
        public static Stage VratEtapu(int StageID)
        {
            using (SqlCeConnection conn = new SqlCeConnection(Config.ConnectionString))
            {
                SqlCeCommand comm = new SqlCeCommand("SELECT * FROM Stages WHERE ID = @ID", conn);
                comm.Parameters.Add("@ID", StageID);

                conn.Open();
                System.Data.IDataReader ctenar = comm.ExecuteReader();

                if (ctenar.Read()) {
                    Stage etapa = PrevedCtenareNaEtapu(ctenar);

                    conn.Close();
                
                    return etapa;
                }
                conn.Close();
                return null;
            }
        }
        
        /// <summary>
        /// vlozi etapu do databaze
        /// </summary>
        /// <returns>id vlozene etapy</returns>
        public int VlozEtapu()
        {
            using (SqlCeConnection conn = new SqlCeConnection(Config.ConnectionString))
            {
                SqlCeCommand comm = new SqlCeCommand("INSERT INTO Stages( Name, TimeTrial, Visible ) VALUES ( @Name, @TT, 1 )", conn);
                comm.Parameters.Add("@Name", this.Name);
                comm.Parameters.Add("@TT", this.TimeTrial);

                conn.Open();

                comm.ExecuteNonQuery();
                comm = new SqlCeCommand("SELECT @@IDENTITY AS [IDENTITY]", conn);
                int ID = Convert.ToInt32(comm.ExecuteScalar());

                conn.Close();

                return ID;
            }
        }

        public void Invisible()
        {
            using (SqlCeConnection conn = new SqlCeConnection(Config.ConnectionString))
            {
                SqlCeCommand comm = new SqlCeCommand("UPDATE Stages SET Visible = 0 WHERE ID = @ID", conn);
                comm.Parameters.Add("@ID", this.ID);

                conn.Open();

                comm.ExecuteNonQuery();

                conn.Close();
            }
        }

        /// <summary>
        /// vlozi etapu hry DO DATABAZE
        /// </summary>
        /// <returns>id vlozene etapy</returns>
        public static int VlozEtapuHry(Stage st, Game game, int i, bool p, bool g )
        {
            using (SqlCeConnection conn = new SqlCeConnection(Config.ConnectionString))
            {
                SqlCeCommand comm = new SqlCeCommand("INSERT INTO GameStage( StageID, GameID, Place, Finished, Generated ) VALUES ( @StageID, @GameID, @Order, @Finished, @Generated )", conn);
                comm.Parameters.Add("@StageID", st.ID);
                comm.Parameters.Add("@GameID", game.ID);
                comm.Parameters.Add("@Order", i);
                comm.Parameters.Add("@Finished", p);
                comm.Parameters.Add("@Generated", g);

                conn.Open();

                comm.ExecuteNonQuery();
                comm = new SqlCeCommand("SELECT @@IDENTITY AS [IDENTITY]", conn);
                int ID = Convert.ToInt32(comm.ExecuteScalar());

                conn.Close();

                return ID;
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlServerCe;
using System.Data;

namespace BradeLia
{
    public class GameStage
    {
        private int _id;
        private int _gameID;
        private int _stageID;
        private bool _finished;
        private bool _generated;
        private int _order;
        private Stage _stageO;
        private Game _gameO;
        
        public int ID { get { return _id; } set { _id = value; } }
        public int GameID { get { return _gameID; } set { _gameID = value; } }
        public int StageID { get { return _stageID; } set { _stageID = value; } }
        public bool Finished { get { return _finished; } set { _finished = value; } }
        public bool Generated { get { return _generated; } set { _generated = value; } }
        public int Order { get { return _order; } set { _order = value; } }
        public Stage StageO { get { if (_stageO == null) { _stageO = Stage.VratEtapu(StageID); } return _stageO; } set { _stageO = value; } }
        public Game GameO { get { if (_gameO == null) { _gameO = Game.VratGame(GameID); } return _gameO; } set { _gameO = value; } }
        public GameStage(int ID, int GameID, int StageID, int Order, bool Finished, bool Generated)
        {
            this.ID = ID;
            this.GameID = GameID;
            this.StageID = StageID;
            this.Order = Order;
            this.Finished = Finished;
            this.Generated = Generated;
        }

        private static GameStage PrevedCtenareNaGameStage(IDataReader ctenar)
        {
            if (ctenar != null)
            {
                return new GameStage((int)ctenar["ID"],(int)ctenar["GameID"], (int)ctenar["StageID"], (int)ctenar["Place"], (bool)ctenar["Finished"], (bool)ctenar["Generated"]);
            }
            return null;
        }
        private static List<GameStage> PrevedCtenareNaKolekciGameStage(IDataReader ctenar)
        {
            if (ctenar != null)
            {
                List<GameStage> lc = new List<GameStage>();
                while (ctenar.Read())
                {
                    lc.Add(PrevedCtenareNaGameStage(ctenar));
                }
                if (lc.Count > 0)
                {
                    return lc;
                }
                return null;
            }
            return null;
        }

        public static List<GameStage> VratGameStageHry(int id)
        {
            using (SqlCeConnection conn = new SqlCeConnection(Config.ConnectionString))
            {
                SqlCeCommand comm = new SqlCeCommand("SELECT * FROM GameStage WHERE GameID = @GameID ORDER BY Place ASC", conn);
                comm.Parameters.Add("@GameID", id);
                conn.Open();
                IDataReader ctenar = comm.ExecuteReader();
                List<GameStage> lcG= PrevedCtenareNaKolekciGameStage(ctenar);
                conn.Close();
                return lcG;
            }
        }

        public static GameStage VratGameStage(int parID)
        {
            using (SqlCeConnection conn = new SqlCeConnection(Config.ConnectionString))
            {
                SqlCeCommand comm = new SqlCeCommand("SELECT * FROM GameStage WHERE ID = @ID", conn);
                comm.Parameters.Add("@ID", parID);
                conn.Open();
                IDataReader ctenar = comm.ExecuteReader();
                if (ctenar.Read())
                {
                    GameStage g = PrevedCtenareNaGameStage(ctenar);
                    conn.Close();
                    return g;
                }
                else { conn.Close(); return null; }
            }
        }

        public int VlozGameStage()
        {
            using (SqlCeConnection conn = new SqlCeConnection(Config.ConnectionString))
            {
                SqlCeCommand comm = new SqlCeCommand("INSERT INTO GameStage ( StageID, GameID, Finished, Generated, Place )" + " VALUES (@StageID, @GameID, @Finished, @Generated, @Place)", conn);
                          comm.Parameters.Add("@StageID", this.StageID);
                            comm.Parameters.Add("@GameID", this.GameID);
                            comm.Parameters.Add("@Finished", this.Finished);
                            comm.Parameters.Add("@Generated", this.Generated);
                            comm.Parameters.Add("@Place", this.Order);
                            conn.Open();
                            comm.ExecuteNonQuery();
                            comm = new SqlCeCommand("SELECT @@IDENTITY AS [IDENTITY]", conn);
                            this.ID = System.Convert.ToInt32(comm.ExecuteScalar());
                            conn.Close();
                            return this.ID;
            }
        }

        public void SetGenerated()
        {
            this.Generated = true;
            using (SqlCeConnection conn = new SqlCeConnection(Config.ConnectionString))
            {
                SqlCeCommand comm = new SqlCeCommand("UPDATE GameStage SET Generated = 1 WHERE ID = @ID", conn);
                comm.Parameters.Add("@ID", this.ID);

                conn.Open();

                comm.ExecuteNonQuery();
                conn.Close();
            }
        }
        public void SetFinished()
        {
            this.Finished = true;
            using (SqlCeConnection conn = new SqlCeConnection(Config.ConnectionString))
            {
                SqlCeCommand comm = new SqlCeCommand("UPDATE GameStage SET Finished = 1 WHERE ID = @ID", conn);
                comm.Parameters.Add("@ID", this.ID);

                conn.Open();

                comm.ExecuteNonQuery();
                conn.Close();
            }
        }
    }
}

/*
 * Game maps rows of the Games table in a SQL Server Compact database to objects and back. Each
 * static method opens its own connection from Config.ConnectionString, runs one parameterised
 * command and closes the connection, so no connection state is shared between calls. VratGame
 * reads one row through PrevedCtenareNaGame. VlozHru inserts a row and writes the new identity
 * back into the object. SmazHru deletes a row by ID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;


namespace BradeLia
{
  public class Game
  {
    int _id;
    string _name = "";      // Název
    DateTime _date = DateTime.Now;    // Datum konání hry
    bool _bonif;   // zda se berou v úvahu bonifikace def.false
    GameType _type; // typ hry

    /// <summary>
    /// Teams and Stages start null, and nothing in this class fills them; they hold only what their
    /// setters are given.
    /// </summary>
    List<Team> _teams;
    List<Stage> _stages;

    public Game()
    { }

    public Game(int ID, GameType Type, string Name, DateTime Date, bool Bonif)
    {
      this.ID = ID;
      this.Type = Type;
      this.Name = Name;
      this.Date = Date;
      this.Bonif = Bonif;
    }

    #region get/set
    public int ID
    {
      get { return _id; }
      set { _id = value; }
    }

    public bool Bonif
    {
      get { return _bonif; }
      set { _bonif = value; }
    }

    public GameType Type
    {
      get { return _type; }
      set { _type = value; }
    }

    public string Name
    {
      get { return _name; }
      set { _name = value; }
    }

    public DateTime Date
    {
      get { return _date; }
      set { _date = value; }
    }

    public List<Team> Teams
    {
      get { return _teams; }
      set { _teams = value; }
    }

    public List<Stage> Stages
    {
      get { return _stages; }
      set { _stages = value; }
    }
    #endregion

    #region static
    /// <summary>
    /// The reader must already be positioned on a row, so Read has to be called before this. A
    /// DBNull in any column makes its cast throw. Type is unboxed straight to GameType, so the
    /// column must hold the enum's underlying integer.
    /// </summary>
    private static Game PrevedCtenareNaGame(IDataReader ctenar)
    {
      if (ctenar != null)
      {
        Game pGame = new Game(
          (int)ctenar["ID"],
          (GameType)ctenar["Type"],
          (string)ctenar["Name"],
          (DateTime)ctenar["Date"],
          (bool)ctenar["Bonif"]);

        return pGame;
      }

      return null;
    }

    public static Game VratGame(int id)
    {
      using (SqlCeConnection conn = new SqlCeConnection(Config.ConnectionString))
      {
        SqlCeCommand comm = new SqlCeCommand("SELECT * FROM Games WHERE ID = @ID", conn);
        comm.Parameters.Add("@ID", id);
      
        conn.Open();

        IDataReader ctenar = comm.ExecuteReader();

        // Only the first row is used. When no row matches, null is returned rather than an
        // exception being thrown.
        if (ctenar.Read())
        {
          Game pGame = PrevedCtenareNaGame(ctenar);

          conn.Close();

          return pGame;
        }
        conn.Close();

        return null;
      }
    }

    public static void SmazHru(int id)
    {
      using (SqlCeConnection conn = new SqlCeConnection(Config.ConnectionString))
      {
        SqlCeCommand comm = new SqlCeCommand("DELETE FROM Games WHERE ID = @ID", conn);
        comm.Parameters.Add("@ID", id);

        conn.Open();

        comm.ExecuteNonQuery();

        conn.Close();
      }
    }

    public static int VlozHru(Game game)
    {
      using (SqlCeConnection conn = new SqlCeConnection(Config.ConnectionString))
      {
        SqlCeCommand comm = new SqlCeCommand("INSERT INTO Games ( Name, Date, Type, Bonif ) VALUES ( @Name, @Date, @Type, @Bonif )", conn
          );
              
        comm.Parameters.Add("@Name", game.Name);
        comm.Parameters.Add("@Date", game.Date);
        comm.Parameters.Add("@Type", (int)game.Type);
        comm.Parameters.Add("@Bonif", game.Bonif);

        conn.Open();
        comm.ExecuteNonQuery();

        // Select the ID of the newly inserted row, which is stored in the
        // identity column.
        comm = new SqlCeCommand("SELECT @@IDENTITY AS [IDENTITY]", conn);
        // The SQL Server Compact Edition data provider doesn't support multiple
        // result sets, so pick up each result separately.
        game.ID = Convert.ToInt32(comm.ExecuteScalar());

        conn.Close();

        return game.ID;
      }
    }
    #endregion
  }
}

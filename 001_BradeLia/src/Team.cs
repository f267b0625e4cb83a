/*
 * Team holds a team's name, shortcut and per-game placing, and loads teams from the Teams table,
 * either all of them or only those joined through GameTeam to one game. Config supplies the
 * connection string, and every query here opens a fresh connection with it. Reader rows become
 * objects in two ways: the plain converters fill ID, Name and Shortcut, while the Extend
 * converters also read Place, which only the joined query returns. VlozTymHry links an existing
 * team to a game that is already stored.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using BradeLia.Properties;

namespace BradeLia
{
  public static class Config
  {
    public static string ConnectionString = @"Data Source=" + Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Arrivee\Tables30\ManagerData.sdf";
    public const int MaxTeams = 10;
  }

  public class Team
  {
    int _id;
    string _name = "";
    string _shortcut = "";
    List<Cyclist> _cyclists;
    int _place;
    int _totalTime;

    public Team()
    { }

    #region get/set

    public int ID
    {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// The list is loaded on first read using this team's ID, so ID must be set before the getter
    /// is used. If the loader returns null, the field stays null and the next read queries again.
    /// </summary>
    public List<Cyclist> Cyclists
    {
      get 
      {
        if (_cyclists == null)
        {
          _cyclists = Cyclist.VratCyklistyTymu(this.ID);
        }
        return _cyclists; 
      }
      set 
      { 
        _cyclists = value; 
      }
    }

    public string Name
    {
      get { return _name; }
      set { _name = value; }
    }

    public string Shortcut
    {
      get { return _shortcut; }
      set { _shortcut = value; }
    }

    /// <summary>
    /// For example, Shortcut "ABC" and Name "Team" give "(ABC) Team".
    /// </summary>
    public string FullName
    {
      get { return string.Format("({0}) {1}", Shortcut, Name); }
    }
    #endregion

    

    /// <summary>
    /// Place is filled only by the Extend converters, from GameTeam.Place. Teams returned by
    /// VratTymy keep 0.
    /// </summary>
    public int Place
    {
      set { _place = value; }
      get { return _place; }
    }

    public int TotalTime
    {
      set { _totalTime = value; }
      get { return _totalTime; }
    }

    public Team(int ID, string Name, string Shortcut)
    {
      this.ID = ID;
      this.Name = Name;
      this.Shortcut = Shortcut;
    }

    public static int VlozTymHry(Team tym, Game hra, int order)
    {
      using (SqlCeConnection conn = new SqlCeConnection(Config.ConnectionString))
      {
        SqlCeCommand comm = new SqlCeCommand("INSERT INTO GameTeam ( GameID, TeamID, Place ) VALUES (@GameID,@TeamID,@Place)", conn);

        comm.Parameters.Add("@GameID", hra.ID);
        comm.Parameters.Add("@TeamID", tym.ID);
        comm.Parameters.Add("@Place", order);

        conn.Open();
        comm.ExecuteNonQuery();

        // Select the ID of the newly inserted row, which is stored in the
        // identity column.
        comm = new SqlCeCommand("SELECT @@IDENTITY AS [IDENTITY]", conn);
        // The SQL Server Compact Edition data provider doesn't support multiple
        // result sets, so pick up each result separately.
        int id = Convert.ToInt32(comm.ExecuteScalar());

        conn.Close();
        return id;
      }
    }

    #region static

    private static Team PrevedCtenareNaTym(IDataReader ctenar)
    {
      if (ctenar != null)
      {
        Team pTeam = new Team(
          (int)ctenar["ID"],
          (string)ctenar["Name"],
          (string)ctenar["Shortcut"]
        );

        return pTeam;
      }

      return null;
    }

    /// <summary>
    /// The converter reads every remaining row. An empty result gives null rather than an empty
    /// list, so callers must check for null.
    /// </summary>
    private static List<Team> PrevedCtenareNaKolekciTym(IDataReader ctenar)
    {
      if (ctenar != null)
      {
        List<Team> pTeams = new List<Team>();

        while (ctenar.Read())
        {
          pTeams.Add(PrevedCtenareNaTym(ctenar));
        }
        if (pTeams.Count > 0)
          return pTeams;
        else
          return null;
      }

      return null;
    }

    /// <summary>
    /// This works like PrevedCtenareNaTym, but the reader must also have a Place column, which only
    /// VratTymyHry selects. Without that column the lookup fails.
    /// </summary>
    private static Team PrevedCtenareNaTymExtend(IDataReader ctenar)
    {
      if (ctenar != null)
      {
        Team pTeam = new Team(
          (int)ctenar["ID"],
          (string)ctenar["Name"],
          (string)ctenar["Shortcut"]
          )
        { Place = (int)ctenar["Place"] };

        return pTeam;
      }

      return null;
    }

    private static List<Team> PrevedCtenareNaKolekciTymExtend(IDataReader ctenar)
    {
      if (ctenar != null)
      {
        List<Team> pTeams = new List<Team>();

        while (ctenar.Read())
        {
          pTeams.Add(PrevedCtenareNaTymExtend(ctenar));
        }
        if (pTeams.Count > 0)
          return pTeams;
        else
          return null;
      }

      return null;
    }
    #endregion

    public static List<Team> VratTymy()
    {
      using (SqlCeConnection conn = new SqlCeConnection(Config.ConnectionString))
      {
        SqlCeCommand comm = new SqlCeCommand("SELECT * FROM Teams", conn);

        conn.Open();

        IDataReader ctenar = comm.ExecuteReader();

        List<Team> pTeams = PrevedCtenareNaKolekciTym(ctenar);

        conn.Close();

        return pTeams;
      }
    }

    public static List<Team> VratTymyHry(int idHry)
    {
      using (SqlCeConnection conn = new SqlCeConnection(Config.ConnectionString))
      {
        // The join keeps only teams linked to the given game. ORDER BY Place makes the list follow
        // the order values passed to VlozTymHry, for example places 1, 2, 3.
        SqlCeCommand comm = new SqlCeCommand("SELECT t.*, gt.Place FROM Teams t, GameTeam gt WHERE ( gt.GameID = @GameID ) AND ( gt.TeamID = t.ID ) ORDER BY gt.Place ASC", conn);
        comm.Parameters.Add("@GameID", idHry);

        conn.Open();

        IDataReader ctenar = comm.ExecuteReader();

        List<Team> pTeams = PrevedCtenareNaKolekciTymExtend(ctenar);

        conn.Close();

        return pTeams;
      }
    }
  }
}

-- Schema of ZenmeLia's database (ManagerData.sdf), with its Countries and Stages rows.
CREATE TABLE Games ( ID INTEGER PRIMARY KEY AUTOINCREMENT, Name text NOT NULL, Date datetime NOT NULL, Type int NOT NULL, Bonif bit NOT NULL );
CREATE TABLE Teams ( ID INTEGER PRIMARY KEY AUTOINCREMENT, Name text NOT NULL, Shortcut text NOT NULL );
CREATE TABLE GameTeam ( ID INTEGER PRIMARY KEY AUTOINCREMENT, GameID int NOT NULL, TeamID int NOT NULL, Place int NOT NULL );
CREATE TABLE Cyclists ( ID INTEGER PRIMARY KEY AUTOINCREMENT, FirstName text NOT NULL, Surname text NOT NULL, CountryID int NOT NULL, U25 bit NOT NULL, TeamID int NOT NULL );
CREATE TABLE GameCyclist ( ID INTEGER PRIMARY KEY AUTOINCREMENT, GameID int NOT NULL, TeamID int NOT NULL, CyclistID int NOT NULL, TotalTime int NOT NULL, Number int NOT NULL );
CREATE TABLE Stages ( ID INTEGER PRIMARY KEY AUTOINCREMENT, Name text NOT NULL, TimeTrial bit NOT NULL, Visible bit NOT NULL );
CREATE TABLE GameStage ( ID INTEGER PRIMARY KEY AUTOINCREMENT, StageID int NOT NULL, GameID int NOT NULL, Place int NOT NULL, Finished bit NOT NULL, Generated bit NOT NULL );
CREATE TABLE CyclistStatistics ( ID INTEGER PRIMARY KEY AUTOINCREMENT, CyclistID int NOT NULL, GameStageID int NOT NULL,
  s1 int NOT NULL, s2 int NOT NULL, s3 int NOT NULL, sf int NOT NULL, m1 int NOT NULL, m2 int NOT NULL, m3 int NOT NULL, m4 int NOT NULL,
  time int NOT NULL, slast int NOT NULL, mlast int NOT NULL, timelast int NOT NULL );
CREATE TABLE Countries ( ID INTEGER PRIMARY KEY AUTOINCREMENT, Name text NOT NULL, Shortcut text NOT NULL );

INSERT INTO Countries ( Name, Shortcut ) VALUES
  ( 'Australia', 'AUS' ), ( 'Belgium', 'BEL' ), ( 'Brazil', 'BRA' ), ( 'Great Britain', 'GBR' ), ( 'Canada', 'CAN' ),
  ( 'Columbia', 'COL' ), ( 'Czech Republic', 'CZE' ), ( 'Denmark', 'DEN' ), ( 'Finland', 'FIN' ), ( 'France', 'FRA' ),
  ( 'Germany', 'GER' ), ( 'Italy', 'ITA' ), ( 'Netherlands', 'NED' ), ( 'Norway', 'NOR' ), ( 'Poland', 'POL' ),
  ( 'Portugal', 'POR' ), ( 'Russia', 'RUS' ), ( 'Slovakia', 'SVK' ), ( 'South Africa', 'RSA' ), ( 'Spain', 'ESP' ),
  ( 'Sweden', 'SWE' ), ( 'Switzerland', 'SUI' ), ( 'Ukraine', 'UKR' ), ( 'United States', 'USA' ), ( 'Luxemburg', 'LUX' ),
  ( 'Slovenia', 'SLO' ), ( 'Kazakhstan', 'KAZ' );

INSERT INTO Stages ( Name, TimeTrial, Visible ) VALUES
  ( 'Lille-Reims', 0, 1 ), ( 'Reims-Metz', 0, 1 ), ( 'Metz-Metz', 1, 1 ), ( 'Grenoble-Alpe d''Huez', 0, 1 ),
  ( 'Annecy-Annecy', 1, 1 ), ( 'Versailles-Paris', 0, 1 );

// Stand-in for the league web service's game data (LOSwebservice), which cannot be had here.
// Only the members that the recorder reads; a game is read from XML (see game.xml).
using System;
using System.Collections.Generic;

namespace LOSwebservice
{
    public class CompleteGameReport
    {
        public clsGameData gamedata { get; set; }
        public clsTeam HomeTeam { get; set; }
        public clsTeam AwayTeam { get; set; }
        public List<clsSinglePlayer> playersHome { get; set; } = new List<clsSinglePlayer>();
        public List<clsSinglePlayer> playersAway { get; set; } = new List<clsSinglePlayer>();
    }

    public class clsGameData
    {
        public string gamename { get; set; }
        public DateTime ScheduledGameStart { get; set; }
    }

    public class clsTeam
    {
        public string teamName { get; set; }
        public string teamShortName { get; set; }
        public int teamSeasonId { get; set; }
    }

    public class clsSinglePlayer
    {
        public int playerid { get; set; }
        public string lastName { get; set; }
        public string firstName { get; set; }
        public string positionAsString { get; set; }
        public int playerJerseyNr { get; set; }
    }
}

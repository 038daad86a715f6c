using System;

namespace eGrepAdv4Win.Classes
{
    /// <summary>
    /// One recorded action on the rink. The list shows DisplayStringMMSS and keys on Guid.
    /// </summary>
    public abstract class GameAction
    {
        public Guid Guid { get; set; } = Guid.NewGuid();
        public DateTime Timestamp { get; set; } = DateTime.Now;
        public bool IsDeleted { get; set; }
        public TeamSide Team { get; set; }
        public string TeamShortname { get; set; }
        public bool HomeTeamPlaysFromLeftToRight { get; set; }
        public int? RinkXCoord { get; set; }
        public int? RinkYCoord { get; set; }
        public int? Period { get; set; }
        /// <summary>
        /// The game time as four digits MMSS, for example "1234" for 12:34.
        /// </summary>
        public string GametimeMMSS { get; set; } = "0000";
        public int? PlayerNr { get; set; }
        public int? OpponentPlayerNr { get; set; }

        public abstract string ActionSubType { get; }

        /// <summary>
        /// Period, time, team, subtype and players. A missing player marks the action INCOMPLETE;
        /// faceoffs and blocked shots need the opponent as well.
        /// </summary>
        public string DisplayStringMMSS
        {
            get
            {
                string mmss = (GametimeMMSS ?? "").PadLeft(4, '0');
                bool needsOpponent = this is FaceoffAction || ActionSubType == "BLOCKED";
                bool incomplete = !PlayerNr.HasValue || (needsOpponent && !OpponentPlayerNr.HasValue);

                return string.Format("P{0} {1}:{2} {3,-5} {4,-15} {5,-4} {6,-4}{7}",
                    Period, mmss.Substring(0, mmss.Length - 2), mmss.Substring(mmss.Length - 2),
                    TeamShortname, ActionSubType,
                    PlayerNr.HasValue ? "#" + PlayerNr : "--",
                    OpponentPlayerNr.HasValue ? "#" + OpponentPlayerNr : "--",
                    incomplete ? " INCOMPLETE" : "");
            }
        }
    }
}

/*
 * Shots-on-goal tallies for one team, kept by player id in a get-only dictionary that callers fill
 * in place.
 */
using System.Collections.Generic;

namespace eGrepAdv4Win.Classes
{
    public class ShotsOnGoalPerTeam
    {
        public string TeamName { get; set; }
        public string TeamShortName { get; set; }
        public bool IsHomeTeam { get; set; }
        public int TeamId { get; set; }
        /// <summary>
        /// Results by player id.
        /// </summary>
        public Dictionary<int, ShotOnGoalResult> playershots { get; } = new Dictionary<int, ShotOnGoalResult>();
    }
}

/*
 * Data record linking a team to a team trophy, with optional division, game and dates, plus object
 * references matching the ids.
 */
using System;

namespace IHDbLibrary
{
    [Serializable]
    public class TrophyToTeam
    {
        public int Id { get; set; }
        public int TeamId { get; set; }
        public int TeamTrophyId { get; set; }
        /// <summary>
        /// Null when no division or game applies.
        /// </summary>
        public int? DivisionId { get; set; }
        public int? GameId { get; set; }
        public DateTime? Von { get; set; }
        public DateTime? Bis { get; set; }
        public string Kommentar { get; set; }
        public string DisplayName { get; set; }
    
        /// <summary>
        /// Nothing here keeps these references in step with the ids.
        /// </summary>
        public virtual Team Team { get; set; }
        public virtual TeamTrophy TeamTrophy { get; set; }
        public virtual Division Division { get; set; }
        public virtual Game Game { get; set; }
    }
}

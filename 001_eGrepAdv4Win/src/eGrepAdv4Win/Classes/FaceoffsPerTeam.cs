/*
 * Faceoff tallies for one team, by player, by zone and by period. Each tally is get-only and
 * created with the object, so callers add results to it in place rather than replace it.
 */
using System.Collections.Generic;

namespace eGrepAdv4Win.Classes
{
    public class FaceoffsPerTeam
    {
        public string TeamName { get; set; }
        public string TeamShortName { get; set; }
        public bool IsHomeTeam { get; set; }
        public int TeamId { get; set; }
        /// <summary>
        /// Results by player id.
        /// </summary>
        public Dictionary<int, FaceoffResult> Playerresult { get; } = new Dictionary<int, FaceoffResult>();
        /// <summary>
        /// The period tallies are kept apart from the zones and do not feed Total.
        /// </summary>
        public FaceoffResult Defensive { get; } = new FaceoffResult();
        public FaceoffResult Neutral { get; } = new FaceoffResult();
        public FaceoffResult Offensive { get; } = new FaceoffResult();
        public FaceoffResult Period1 { get; } = new FaceoffResult();
        public FaceoffResult Period2 { get; } = new FaceoffResult();
        public FaceoffResult Period3 { get; } = new FaceoffResult();
        public FaceoffResult PeriodOT { get; } = new FaceoffResult();

        /// <summary>
        /// Every counted faceoff falls in exactly one zone, so the three zones add up to the total.
        /// </summary>
        public FaceoffResult Total
        {
            get
            {
                // A new object on each read: zones with 2, 3 and 1 wins give 6 wins. Adding a
                // result to it changes none of the stored tallies.
                return new FaceoffResult
                {
                    Wins = Defensive.Wins + Neutral.Wins + Offensive.Wins,
                    Losses = Defensive.Losses + Neutral.Losses + Offensive.Losses
                };
            }
        }
    }
}

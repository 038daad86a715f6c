/*
 * A tally of faceoff wins and losses. Total and Percentage are worked out on each read, not
 * stored.
 */
namespace eGrepAdv4Win.Classes
{
    public class FaceoffResult
    {
        public int Wins { get; set; }
        public int Losses { get; set; }

        public int Total
        {
            get { return Wins + Losses; }
        }

        /// <summary>
        /// Wins in percent of all faceoffs, 0 while there are none.
        /// </summary>
        public double Percentage
        {
            // Example: 3 wins and 1 loss give 3 * 100.0 / 4 = 75.0; the 100.0 keeps the division
            // in floating point.
            get { return Total == 0 ? 0 : Wins * 100.0 / Total; }
        }

        public void AddResult(bool won)
        {
            if (won)
            {
                Wins++;
            }
            else
            {
                Losses++;
            }
        }
    }
}

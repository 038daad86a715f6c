namespace eGrepAdv4Win.Classes
{
    public class ShotOnGoalResult
    {
        public int Goal { get; set; }
        public int ShotSaved { get; set; }

        /// <summary>
        /// Shots on goal: goals and saved shots. A blocked shot never reached the goal.
        /// </summary>
        public int Total
        {
            get { return Goal + ShotSaved; }
        }

        /// <summary>
        /// Goals in percent of the shots on goal, 0 while there are none.
        /// </summary>
        public double Percentage
        {
            get { return Total == 0 ? 0 : Goal * 100.0 / Total; }
        }

        public void AddResult(ShotType shotType)
        {
            if (shotType == ShotType.Goal) Goal++;
            if (shotType == ShotType.Save) ShotSaved++;
        }
    }
}

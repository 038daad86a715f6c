namespace eGrepAdv4Win.Classes
{
    /// <summary>
    /// The action's Team won the faceoff: PlayerNr is the winner, OpponentPlayerNr the loser.
    /// </summary>
    public class FaceoffAction : GameAction
    {
        public override string ActionSubType
        {
            get { return "FACEOFF"; }
        }
    }
}

/*
 * A penalty action whose subtype text shows whether the call is delayed.
 */
namespace eGrepAdv4Win.Classes
{
    public class PenaltyAction : GameAction
    {
        public bool DelayedCall { get; set; }

        public override string ActionSubType
        {
            get { return DelayedCall ? "DELAYED PENALTY" : "PENALTY"; }
        }
    }
}

/*
 * A shot action whose subtype text comes from ShotType.
 */
namespace eGrepAdv4Win.Classes
{
    public class ShotAction : GameAction
    {
        public ShotType ShotType { get; set; }

        public override string ActionSubType
        {
            get
            {
                if (ShotType == ShotType.Goal) return "GOAL";
                if (ShotType == ShotType.BlockedShot) return "BLOCKED";
                // Any other ShotType value, Save among them, reads as SAVE.
                return "SAVE";
            }
        }
    }
}

/*
 * Save is the zero value, so an unset ShotType reads as Save.
 */
namespace eGrepAdv4Win.Classes
{
    public enum ShotType
    {
        Save,
        Goal,
        BlockedShot
    }
}

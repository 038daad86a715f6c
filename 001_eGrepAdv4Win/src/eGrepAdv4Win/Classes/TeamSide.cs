namespace eGrepAdv4Win.Classes
{
    /// <summary>
    /// The side an action belongs to. Undefined comes first, so a new value is unset.
    /// </summary>
    public enum TeamSide
    {
        Undefined,
        HomeTeam,
        AwayTeam
    }
}

/*
 * Holds a team's long name and short name as two settable strings.
 */
namespace eGrepAdv4Win
{
	public class AdvancedTeamStats
	{
		public string TeamLongname { get; set; }
		public string TeamShortname { get; set; }
	}
}

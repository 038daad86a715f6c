/*
 * Round-trips a TrophyToTeam together with its Team, TeamTrophy, Division and Game through
 * BinaryFormatter. It checks that the id survives, that the null Bis stays null and that the
 * related team is restored.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using IHDbLibrary;
using Xunit;

namespace eGrepAdv4Win.Tests
{
    public class LibraryTests
    {
        [Fact]
        public void TrophyToTeamWithItsEntitiesSerializesWithAnOpenEnd()
        {
            TrophyToTeam award = new TrophyToTeam { Team = new Team(), TeamTrophy = new TeamTrophy(), Division = new Division(), Game = new Game(), TeamId = 311, Bis = null };
            BinaryFormatter formatter = new BinaryFormatter();
            using (MemoryStream stream = new MemoryStream())
            {
                formatter.Serialize(stream, award);
                // The stream is rewound so Deserialize reads from the start of what was written.
                stream.Position = 0;
                TrophyToTeam copy = (TrophyToTeam)formatter.Deserialize(stream);
                Assert.Equal(311, copy.TeamId);
                Assert.Null(copy.Bis);
                Assert.NotNull(copy.Team);
            }
        }
    }
}

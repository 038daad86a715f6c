/*
 * Checks the report figures and the printed PDF: faceoff statistics by zone, side and period,
 * shots on goal per player, and a full print run. The private stat generators are called by name
 * with true for home or false for away, plus the list of periods to include. The PDF is turned
 * back into text with the pdftotext command-line tool, and its whitespace is normalised before the
 * rows are matched.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using eGrepAdv4Win.Classes;
using Xunit;

namespace eGrepAdv4Win.Tests
{
    public class ReportTests
    {
        /// <summary>
        /// These are all the period numbers the tests use: 1 to 4, 11 and 12.
        /// </summary>
        private static readonly List<int> AllPeriods = new List<int> { 1, 2, 3, 4, 11, 12 };

        /// <summary>
        /// Every faceoff built here is between #17 and #19 at y 150, and its Team is the winner.
        /// </summary>
        private static FaceoffAction Faceoff(int x, TeamSide winner, bool homeLeftToRight, int period)
        {
            return new FaceoffAction { RinkXCoord = x, RinkYCoord = 150, Team = winner, HomeTeamPlaysFromLeftToRight = homeLeftToRight, Period = period, PlayerNr = 17, OpponentPlayerNr = 19 };
        }

        private static string PdfText(string path)
        {
            // -layout keeps table columns on one line, and the trailing "-" sends the text to
            // standard output.
            ProcessStartInfo start = new ProcessStartInfo("pdftotext", "-layout \"" + path + "\" -") { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process process = Process.Start(start))
            {
                string text = process.StandardOutput.ReadToEnd();
                // Output is read to the end before waiting, so a full pipe cannot stall the
                // process.
                process.WaitForExit();
                return text;
            }
        }

        [Fact]
        public void FaceoffZonesSidesAndPeriods()
        {
            using (Form1 form = Ui.Open())
            {
                ucEgaMain recorder = Ui.Recorder(form);
                recorder.AddFaceoffActions(new List<FaceoffAction>
                {
                    Faceoff(215, TeamSide.HomeTeam, true, 1),   // left zone: the home team's own end
                    Faceoff(216, TeamSide.HomeTeam, true, 2),   // neutral
                    Faceoff(384, TeamSide.AwayTeam, true, 3),   // neutral
                    Faceoff(385, TeamSide.AwayTeam, true, 4),   // right zone: the home team attacks it
                    Faceoff(385, TeamSide.HomeTeam, false, 11), // the right end is home's own when it plays right to left
                    Faceoff(300, TeamSide.AwayTeam, true, 12)
                });
                // This faceoff is added straight to the list and marked deleted. The total of 6
                // below shows that it is ignored.
                recorder.Actions.Add(new FaceoffAction { RinkXCoord = 300, Team = TeamSide.HomeTeam, Period = 1, IsDeleted = true });

                FaceoffsPerTeam home = (FaceoffsPerTeam)Ui.Call(recorder, "GenerateFaceoffStats", true, AllPeriods);
                FaceoffsPerTeam away = (FaceoffsPerTeam)Ui.Call(recorder, "GenerateFaceoffStats", false, AllPeriods);

                // Zones: x up to 215 is the left zone, 216 to 384 is neutral and 385 or more is
                // the right zone. Home wins at 215 (left, its own end) and at 385 with home
                // playing right to left (again its own end), so it has 2 defensive wins. In the
                // neutral zone it wins at 216 and loses at 384 and 300.
                Assert.Equal(new[] { 2, 0 }, new[] { home.Defensive.Wins, home.Defensive.Losses });
                Assert.Equal(new[] { 1, 2 }, new[] { home.Neutral.Wins, home.Neutral.Losses });
                Assert.Equal(new[] { 0, 1 }, new[] { home.Offensive.Wins, home.Offensive.Losses });
                Assert.Equal(new[] { 1, 0 }, new[] { away.Defensive.Wins, away.Defensive.Losses });
                // Away loses both the 215 and the reversed 385 faceoff, which are in its attacking
                // end, and wins at 385 in its own end.
                Assert.Equal(new[] { 0, 2 }, new[] { away.Offensive.Wins, away.Offensive.Losses });
                // Total is the sum of the zones; period 4 counts there but in no period row.
                Assert.Equal(6, home.Total.Total);
                // Home wins 3 of 6, so the percentage is 50.0.
                Assert.Equal(50.0, home.Total.Percentage);
                // Periods 11 and 12 both count as OT, giving 2.
                Assert.Equal(new[] { 1, 1, 1, 2 }, new[] { home.Period1.Total, home.Period2.Total, home.Period3.Total, home.PeriodOT.Total });
                // Player results are keyed by player id. Id 104 is home #17, the home player in
                // the three faceoffs home won.
                Assert.Equal(3, home.Playerresult[104].Total);
                // An empty result gives 0 percent instead of dividing by zero.
                Assert.Equal(0.0, new FaceoffResult().Percentage);
            }
        }

        [Fact]
        public void ShotsOnGoalPerPlayer()
        {
            using (Form1 form = Ui.Open())
            {
                ucEgaMain recorder = Ui.Recorder(form);
                recorder.AddShotActions(new List<ShotAction>
                {
                    new ShotAction { ShotType = ShotType.Goal, Team = TeamSide.HomeTeam, PlayerNr = 17, Period = 1 },
                    new ShotAction { ShotType = ShotType.Save, Team = TeamSide.HomeTeam, PlayerNr = 17, Period = 1 },
                    new ShotAction { ShotType = ShotType.Save, Team = TeamSide.HomeTeam, PlayerNr = 17, Period = 2 },
                    new ShotAction { ShotType = ShotType.Save, Team = TeamSide.HomeTeam, PlayerNr = 17, Period = 1, IsDeleted = true },
                    new ShotAction { ShotType = ShotType.BlockedShot, Team = TeamSide.HomeTeam, PlayerNr = 21, Period = 1 },
                    new ShotAction { ShotType = ShotType.Save, Team = TeamSide.HomeTeam, PlayerNr = 99, Period = 1 },
                    new ShotAction { ShotType = ShotType.Save, Team = TeamSide.AwayTeam, PlayerNr = 17, Period = 1 }
                });

                ShotsOnGoalPerTeam home = (ShotsOnGoalPerTeam)Ui.Call(recorder, "GenerateShotsOnGoalStats", true, new List<int> { 1 });

                // Keys are player ids: home #17 is 104 and #21 is 105. #99 has no entry, and the
                // away shot goes to the away statistics.
                Assert.Equal(new[] { 104, 105 }, home.playershots.Keys.OrderBy(k => k));
                // Only period 1 counts, so 104 has one goal and one save. The period-2 save and
                // the deleted save are left out.
                Assert.Equal(new[] { 1, 1, 2 }, new[] { home.playershots[104].Goal, home.playershots[104].ShotSaved, home.playershots[104].Total });
                Assert.Equal(50.0, home.playershots[104].Percentage);
                // A blocked shot is no shot on goal.
                Assert.Equal(0, home.playershots[105].Total);
                // A total of zero gives 0 percent.
                Assert.Equal(0.0, home.playershots[105].Percentage);
            }
        }

        [Fact]
        public void PrintReportWritesThePdfAndShowsIt()
        {
            // Under the test host the program's folder is the host's; the report reads its CSS there.
            string css = Path.Combine(Application.StartupPath, "Report.css");
            string reports = Path.Combine(Application.StartupPath, "Reports");
            string pdf = Path.Combine(reports, "2026-12-12_EHL-AWAY.pdf");
            // The CSS is copied over any existing file, and an old Reports folder is removed so
            // the file check only sees this run's PDF.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Report.css"), css, true);
            if (Directory.Exists(reports)) Directory.Delete(reports, true);

            // Under the test run, Mono's System.Web (the report's HtmlTextWriter) swaps in a
            // configuration system of its own that has no PingHost: put the run's own back after.
            FieldInfo configSystem = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            // The current configuration system is captured before printing and put back in the
            // finally block.
            object settings = configSystem.GetValue(null);
            try
            {
                PrintAndRead(pdf);
            }
            finally
            {
                configSystem.SetValue(null, settings);
                File.Delete(css);
                if (Directory.Exists(reports)) Directory.Delete(reports, true);
            }
        }

        private static void PrintAndRead(string pdf)
        {
            using (Form1 form = Ui.Open())
            {
                ucEgaMain recorder = Ui.Recorder(form);
                // Trace: a home save and then a goal by 104 at x 450; an away blocked shot at x
                // 100 by 204, blocked by 102; and an overtime faceoff at x 400 that 104 wins
                // against 205.
                Ui.ClickRink(recorder, 450, 120);
                recorder.AddShot();
                Ui.ClickPlayer(recorder, 104);
                recorder.AddGoal();
                Ui.ClickPlayer(recorder, 104);
                Ui.ClickRink(recorder, 100, 200);
                recorder.AddBlockedShot();
                Ui.ClickPlayer(recorder, 204);
                Ui.ClickPlayer(recorder, 102);
                Ui.Get<RadioButton>(form, "radOT").Checked = true;
                Ui.ClickRink(recorder, 400, 150);
                recorder.AddFaceoff();
                Ui.ClickPlayer(recorder, 104);
                Ui.ClickPlayer(recorder, 205);
                Button print = Ui.Get<Button>(recorder, "btnPrintReportHtml");

                int pages = 0;
                // The report window shown after printing is read for its page count and then
                // closed.
                Ui.AnswerModal(shown =>
                {
                    pages = Ui.Get<FlowLayoutPanel>(shown, "flpPages").Controls.Count;
                    shown.Close();
                }, () => print.PerformClick());

                Assert.True(File.Exists(pdf));
                Assert.Equal(3, pages);
                // Text is split on newlines and form feeds, and runs of spaces are collapsed to
                // one, so the layout columns can be compared as plain words.
                string[] lines = PdfText(pdf).Split('\n', '\f').Select(l => string.Join(" ", l.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))).ToArray();
                Assert.Contains("17 HUBER Simon 1 0 1 100%", lines);
                // The x 400 faceoff lies in the right zone, home's attacking end, and was taken in
                // overtime. It therefore shows under Offensive and OT, while Period 1 stays empty
                // at 0%.
                Assert.Contains("Offensive 1 0 1 100%", lines);
                Assert.Contains("Total 1 0 1 100%", lines);
                Assert.Contains("OT 1 0 1 100%", lines);
                Assert.Contains("Period 1 0 0 0 0%", lines);
                // This player row comes from the shots table: one goal, one save, 50%.
                Assert.Contains("17 HUBER Simon 1 1 2 50%", lines);
                Assert.Contains("SHOT-CHART", lines);
                Assert.Contains("Shot taken by AWAY, blocked by defender", lines);

                // No period chosen gives the warning; no section box disables the button.
                foreach (string box in new[] { "checkBox1", "checkBox2", "checkBox3", "checkBox4" })
                {
                    // With all four period boxes cleared, printing shows a warning instead of a
                    // report.
                    Ui.Get<CheckBox>(recorder, box).Checked = false;
                }
                string caption = null;
                Ui.AnswerModal(warning => { caption = warning.Text; Ui.Press(warning, "OK"); }, () => print.PerformClick());
                Assert.Equal("Print report", caption);
                foreach (string box in new[] { "cbxBoxFaceoffHome", "cbxBoxFaceoffAway", "cbxBoxShotOnGoalHome", "cbxBoxShotOnGoalAway" })
                {
                    Ui.Get<CheckBox>(recorder, box).Checked = false;
                }
                // Once all four section boxes are cleared, the print button is disabled.
                Assert.False(print.Enabled);
            }
        }
    }
}

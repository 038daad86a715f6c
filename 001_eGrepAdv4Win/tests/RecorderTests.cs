/*
 * Drives the recorder control inside the main form and checks both the actions it records and what
 * it displays. The usual order is: a rink click fixes the position, then a button, key,
 * context-menu item or Add method creates an action there, then player-button clicks fill in the
 * acting player and the opponent. The team comes from the half of the rink that was clicked and
 * the current direction of play. Each test opens a fresh form, so recorded actions never carry
 * over between tests.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using eGrepAdv4Win.Classes;
using LOSwebservice;
using Xunit;

namespace eGrepAdv4Win.Tests
{
    public class RecorderTests
    {
        /// <summary>
        /// Finds the jersey-number label of a player button, which is the one label docked to the
        /// top. Single throws unless there is exactly one such label.
        /// </summary>
        private static Label Number(Panel button)
        {
            return button.Controls.OfType<Label>().Single(l => l.Dock == DockStyle.Top);
        }

        /// <summary>
        /// Every label on the button is checked, so a button that is only partly recoloured fails.
        /// </summary>
        private static void AssertButtonColour(ucEgaMain recorder, int playerId, Color colour)
        {
            Assert.All(Ui.PlayerButton(recorder, playerId).Controls.OfType<Label>(), l => Assert.Equal(colour, l.BackColor));
        }

        [Fact]
        public void StartShowsRinkRostersAndTeamNames()
        {
            using (Form1 form = Ui.Open())
            {
                ucEgaMain recorder = Ui.Recorder(form);
                Assert.NotNull(Ui.Get<PictureBox>(recorder, "picIceRink").Image);
                // Baumann wears number 0 and gets no button.
                Assert.Equal(7, Ui.Get<FlowLayoutPanel>(recorder, "flpHome").Controls.Count);
                Assert.Equal(8, Ui.Get<FlowLayoutPanel>(recorder, "flpAway").Controls.Count);

                // Player id 104 wears 17, and its number must show blue and underlined. Ids 102,
                // 101 and 105 are only checked for the colour of their numbers.
                Label center = Number(Ui.PlayerButton(recorder, 104));
                Assert.Equal("17", center.Text);
                Assert.Equal(Color.Blue, center.ForeColor);
                Assert.True(center.Font.Underline);
                Assert.Equal(Color.ForestGreen, Number(Ui.PlayerButton(recorder, 102)).ForeColor);
                Assert.Equal(Color.DarkGray, Number(Ui.PlayerButton(recorder, 101)).ForeColor);
                Assert.Equal(Color.Black, Number(Ui.PlayerButton(recorder, 105)).ForeColor);
                Assert.Contains(Ui.PlayerButton(recorder, 104).Controls.OfType<Label>(), l => l.Text == "HUBER");

                // Each team label joins the team name with its short name in parentheses.
                Assert.Equal("EHC Lakeside (EHL)", Ui.Get<Label>(recorder, "lblHomeTeamname").Text);
                Assert.Equal("HC Northridge (AWAY)", Ui.Get<Label>(recorder, "lblAwayTeamname").Text);
            }
        }

        [Fact]
        public void UnreadableGameFileIsReported()
        {
            // The path cannot exist. The form must show a message box captioned with the program
            // name, and after OK the form must be disposed.
            Form1 form = new Form1("/nonexistent/game.xml");
            string caption = null;
            Ui.AnswerModal(box => { caption = box.Text; Ui.Press(box, "OK"); }, () => form.Show());
            Assert.Equal("eGrepAdv4Win", caption);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void RinkClickThenButtonKeyOrMenuRecordsTheAction()
        {
            using (Form1 form = Ui.Open())
            {
                ucEgaMain recorder = Ui.Recorder(form);
                // Waiting just over a second moves the game clock past 0000, which the time
                // assertions below rely on.
                Thread.Sleep(1100);
                // Trace with home playing left to right: x 450 with the save button gives a home
                // save, x 100 with key G gives an away goal, and a right click at x 310 with the
                // blocked-shot menu item gives a home blocked shot.
                Ui.ClickRink(recorder, 450, 120);
                Ui.Get<Button>(recorder, "btnSoGAction").PerformClick();
                Ui.ClickRink(recorder, 100, 200);
                Ui.Key(form, Keys.G);
                Ui.ClickRink(recorder, 310, 50, MouseButtons.Right);
                Ui.Get<PictureBox>(recorder, "picIceRink").ContextMenuStrip.Items["ShotBlockedToolStripMenuItem"].PerformClick();

                ShotAction[] shots = recorder.Actions.Cast<ShotAction>().ToArray();
                Assert.Equal(new[] { ShotType.Save, ShotType.Goal, ShotType.BlockedShot }, shots.Select(s => s.ShotType).ToArray());
                Assert.Equal(new[] { TeamSide.HomeTeam, TeamSide.AwayTeam, TeamSide.HomeTeam }, shots.Select(s => s.Team).ToArray());
                // The coordinates are stored exactly as clicked.
                Assert.Equal(new int?[] { 450, 120 }, new[] { shots[0].RinkXCoord, shots[0].RinkYCoord });
                Assert.All(shots, s => Assert.Equal(1, s.Period));
                // Game time is four digits, minutes then seconds, with no colon.
                Assert.Matches("^[0-9]{4}$", shots[0].GametimeMMSS);
                Assert.NotEqual("0000", shots[0].GametimeMMSS);
                // The entry added last, index 2, is the one left selected.
                Assert.Equal(2, Ui.Get<ListBox>(recorder, "lisActions").SelectedIndex);
                // A blocked shot lights the opponent's roster for the pick of the blocker.
                Assert.Equal(Color.White, Ui.Get<FlowLayoutPanel>(recorder, "flpHome").BackColor);
                // A home blocked shot greys the away roster and leaves the home roster white.
                Assert.Equal(Color.LightGray, Ui.Get<FlowLayoutPanel>(recorder, "flpAway").BackColor);
            }
        }

        [Fact]
        public void TeamComesFromTheClickSideAndTheDirection()
        {
            using (Form1 form = Ui.Open())
            {
                ucEgaMain recorder = Ui.Recorder(form);
                // x 300 is the first pixel of the right half. With home playing left to right it
                // gives home and 299 gives away, and unchecking the box below reverses both.
                foreach (int x in new[] { 300, 299 })
                {
                    Ui.ClickRink(recorder, x, 100);
                    recorder.AddShot();
                }
                Ui.Get<CheckBox>(form, "cbxHomePlaysLeftToRight").Checked = false;
                foreach (int x in new[] { 300, 299 })
                {
                    Ui.ClickRink(recorder, x, 100);
                    recorder.AddShot();
                }

                Assert.Equal(new[] { TeamSide.HomeTeam, TeamSide.AwayTeam, TeamSide.AwayTeam, TeamSide.HomeTeam }, recorder.Actions.Select(a => a.Team).ToArray());
                // Each action also keeps its team's short name and the direction of play in force
                // when it was made.
                Assert.Equal(new[] { "EHL", "AWAY", "AWAY", "EHL" }, recorder.Actions.Select(a => a.TeamShortname));
                Assert.Equal(new[] { true, true, false, false }, recorder.Actions.Select(a => a.HomeTeamPlaysFromLeftToRight));
                // The roster order follows the direction: the away roster comes first (index 1).
                Panel rosters = Ui.Get<Panel>(recorder, "pTopRight");
                Assert.Equal(1, rosters.Controls.GetChildIndex(Ui.Get<Panel>(recorder, "panAwayRoster")));
            }
        }

        [Fact]
        public void PlayerClicksAssignActingPlayerAndOpponentByRoster()
        {
            using (Form1 form = Ui.Open())
            {
                ucEgaMain recorder = Ui.Recorder(form);
                // In faceoff mode, key F records a faceoff at the clicked spot, and the two player
                // clicks then fill in who took it.
                Ui.Get<RadioButton>(form, "radFaceoffs").Checked = true;
                Ui.ClickRink(recorder, 100, 100);
                Ui.Key(form, Keys.F);
                Ui.ClickPlayer(recorder, 104);
                Ui.ClickPlayer(recorder, 204);

                GameAction faceoff = recorder.Actions.Single();
                // The rink click at x 100 lies in the away half, so the away player 204 (#19)
                // becomes the acting player. The home player 104 (#17) becomes the opponent, even
                // though 104 was clicked first.
                Assert.Equal(TeamSide.AwayTeam, faceoff.Team);
                Assert.Equal(19, faceoff.PlayerNr);
                Assert.Equal(17, faceoff.OpponentPlayerNr);
                Assert.Contains("#19", Ui.Get<ListBox>(recorder, "lisActions").Text);
                // Both chosen players' buttons turn gold, while an uninvolved player's button
                // stays white.
                AssertButtonColour(recorder, 104, Color.Gold);
                AssertButtonColour(recorder, 204, Color.Gold);
                AssertButtonColour(recorder, 205, Color.White);
            }
        }

        [Fact]
        public void SelectingAnEntryShowsItsDetails()
        {
            using (Form1 form = Ui.Open())
            {
                ucEgaMain recorder = Ui.Recorder(form);
                Ui.ClickRink(recorder, 450, 120);
                recorder.AddShot();
                Ui.ClickPlayer(recorder, 104);
                // The time is set directly so the details below show a known value.
                recorder.Actions[0].GametimeMMSS = "0512";
                Ui.ClickRink(recorder, 100, 200);
                recorder.AddGoal();

                // Selecting the first entry after a second one was added must reload that first
                // entry's details into the side controls.
                Ui.Get<ListBox>(recorder, "lisActions").SelectedIndex = 0;

                Assert.Equal("EHL", Ui.Get<Button>(recorder, "btnTeamSide").Text);
                // The position marker sits 5 pixels up and to the left of the stored point, so
                // 450,120 is shown at 445,115.
                Assert.Equal(new Point(445, 115), Ui.Get<Label>(recorder, "lblXYpos").Location);
                // H>> is shown while home plays left to right, and <<H for the reverse direction,
                // as the direction-box test checks.
                Assert.Equal("H>>", Ui.Get<CheckBox>(recorder, "cbxHomeLeftToRight").Text);
                Assert.Equal("0512", Ui.Get<TextBox>(recorder, "txtCurrentActionTimeMMSS").Text);
                AssertButtonColour(recorder, 104, Color.Gold);
            }
        }

        [Fact]
        public void TeamButtonSwapsTeamAndPlayers()
        {
            using (Form1 form = Ui.Open())
            {
                ucEgaMain recorder = Ui.Recorder(form);
                Ui.ClickRink(recorder, 450, 120);
                // A blocked shot at x 450 belongs to home, with 104 (#17) as the acting player and
                // away 202 (#5) as the opponent.
                recorder.AddBlockedShot();
                Ui.ClickPlayer(recorder, 104);
                Ui.ClickPlayer(recorder, 202);

                // The team button swaps the side and the short name, and it also swaps the acting
                // player with the opponent.
                Ui.Get<Button>(recorder, "btnTeamSide").PerformClick();

                GameAction shot = recorder.Actions.Single();
                Assert.Equal(TeamSide.AwayTeam, shot.Team);
                Assert.Equal("AWAY", shot.TeamShortname);
                Assert.Equal(5, shot.PlayerNr);
                Assert.Equal(17, shot.OpponentPlayerNr);
                Assert.Equal("AWAY", Ui.Get<Button>(recorder, "btnTeamSide").Text);
            }
        }

        [Fact]
        public void ChangeXYMovesTheSelectedActionToTheLastClick()
        {
            using (Form1 form = Ui.Open())
            {
                ucEgaMain recorder = Ui.Recorder(form);
                Ui.ClickRink(recorder, 450, 120);
                recorder.AddShot();
                // The right click only moves the pending position, and the menu item then moves
                // the selected action there.
                Ui.ClickRink(recorder, 200, 80, MouseButtons.Right);
                Ui.Get<PictureBox>(recorder, "picIceRink").ContextMenuStrip.Items["changeXYOfCurrentActionToolStripMenuItem"].PerformClick();

                GameAction shot = recorder.Actions.Single();
                Assert.Equal(new int?[] { 200, 80 }, new[] { shot.RinkXCoord, shot.RinkYCoord });
                // The team stays home even though x 200 lies in the away half, because moving the
                // position does not recompute the team.
                Assert.Equal(TeamSide.HomeTeam, shot.Team);
                // The marker again sits 5 pixels up and to the left: 200,80 is shown at 195,75.
                Assert.Equal(new Point(195, 75), Ui.Get<Label>(recorder, "lblXYpos").Location);
            }
        }

        [Fact]
        public void DirectionBoxSetsTheSelectedActionsDirection()
        {
            using (Form1 form = Ui.Open())
            {
                ucEgaMain recorder = Ui.Recorder(form);
                Ui.ClickRink(recorder, 450, 120);
                recorder.AddShot();
                CheckBox direction = Ui.Get<CheckBox>(recorder, "cbxHomeLeftToRight");
                direction.Checked = false;
                Ui.MouseUp(direction, 5, 5);

                Assert.False(recorder.Actions.Single().HomeTeamPlaysFromLeftToRight);
                // The box text follows the direction: <<H means home plays right to left.
                Assert.Equal("<<H", direction.Text);
            }
        }

        [Fact]
        public void TypedTimeIsStoredOnEnterOnlyWhenWhole()
        {
            using (Form1 form = Ui.Open())
            {
                ucEgaMain recorder = Ui.Recorder(form);
                Ui.ClickRink(recorder, 450, 120);
                recorder.AddShot();
                TextBox time = Ui.Get<TextBox>(recorder, "txtCurrentActionTimeMMSS");
                GameAction shot = recorder.Actions.Single();
                // The clock starts again from 0000 with each new period.
                Thread.Sleep(1100);

                // Overtime is stored as period 11. Enter stores a whole four-digit time together
                // with the period chosen at that moment, and the list shows the time as mm:ss.
                Ui.Get<RadioButton>(form, "radOT").Checked = true;
                time.Text = "1234";
                Ui.Key(form, Keys.Enter);
                Assert.Equal("1234", shot.GametimeMMSS);
                Assert.Equal(11, shot.Period);
                Assert.Contains("12:34", Ui.Get<ListBox>(recorder, "lisActions").Text);

                Ui.Get<RadioButton>(form, "radSecond").Checked = true;
                // A time containing a non-digit is not stored, and the earlier 1234 stays, yet the
                // period still changes to 2.
                time.Text = "12a4";
                Ui.Key(form, Keys.Enter);
                Assert.Equal("1234", shot.GametimeMMSS);
                Assert.Equal(2, shot.Period);

                // Double-clicking the time box resets it to 0000.
                Ui.DoubleClick(time);
                Assert.Equal("0000", time.Text);
            }
        }

        [Fact]
        public void DoubleClickAsksThenHidesTheAction()
        {
            using (Form1 form = Ui.Open())
            {
                ucEgaMain recorder = Ui.Recorder(form);
                Ui.ClickRink(recorder, 450, 120);
                recorder.AddShot();
                recorder.AddGoal();
                ListBox list = Ui.Get<ListBox>(recorder, "lisActions");
                list.SelectedIndex = 0;

                // Answering No to the confirmation keeps both entries, and answering Yes hides the
                // selected one.
                Ui.AnswerModal(box => Ui.Press(box, "No"), () => Ui.DoubleClick(list));
                Assert.Equal(2, list.Items.Count);
                Ui.AnswerModal(box => Ui.Press(box, "Yes"), () => Ui.DoubleClick(list));

                Assert.Single(list.Items);
                // Deleting only sets IsDeleted: the action stays in Actions but drops out of the
                // list and out of the visible count.
                Assert.Equal(2, recorder.Actions.Count);
                Assert.True(recorder.Actions[0].IsDeleted);
                Assert.Equal(1, recorder.GetNumberOfVisibleActions());
            }
        }

        [Fact]
        public void SummaryCountsShotsFaceoffsAndIncompleteActions()
        {
            using (Form1 form = Ui.Open())
            {
                ucEgaMain recorder = Ui.Recorder(form);
                Ui.ClickRink(recorder, 450, 120);
                // Trace: a home save at x 450 with its shooter 104; an away blocked shot at x 100
                // with only the shooter 204; a faceoff with only player 205; and a delayed penalty
                // with no players at all.
                recorder.AddShot();
                Ui.ClickPlayer(recorder, 104);
                Ui.ClickRink(recorder, 100, 120);
                recorder.AddBlockedShot();
                Ui.ClickPlayer(recorder, 204);
                recorder.AddFaceoff();
                Ui.ClickPlayer(recorder, 205);
                recorder.AddDelayedPenalty();

                // A saved shot needs only its shooter; a blocked shot and a faceoff need the opponent too.
                Assert.Equal(new[] { false, true, true, true }, recorder.Actions.Select(a => a.DisplayStringMMSS.Contains("INCOMPLETE")));
                // The summary counts both shot actions, one per team, then the single faceoff, and
                // finally the three entries marked INCOMPLETE.
                Assert.Equal(new[]
                {
                    "2 shots on goal total",
                    "1 shot on goal for team EHL",
                    "1 shot on goal for team AWAY",
                    "1 faceoff",
                    ">> 3 incomplete actions found!"
                }, Ui.Get<ListBox>(recorder, "lisStats").Items.Cast<string>());
            }
        }

        [Fact]
        public void TeamColourComesFromTheDialogWithReadableText()
        {
            using (Form1 form = Ui.Open())
            {
                ucEgaMain recorder = Ui.Recorder(form);
                // The dialog is reached through its field so its colour can be set before it
                // opens, and OK then returns that colour.
                ColorDialog dialog = Ui.Field<ColorDialog>(recorder, "dlgColor");
                Label home = Ui.Get<Label>(recorder, "lblHomeTeamname");
                Label away = Ui.Get<Label>(recorder, "lblAwayTeamname");

                dialog.Color = Color.Navy;
                Ui.AnswerModal(d => Ui.Press(d, "OK"), () => Ui.Get<Button>(recorder, "btnColorPickerHome").PerformClick());
                dialog.Color = Color.Yellow;
                // Double-clicking the away name opens the same dialog that the home colour button
                // opens.
                Ui.AnswerModal(d => Ui.Press(d, "OK"), () => Ui.Raise(away, "OnDoubleClick", EventArgs.Empty));

                // The colours are compared with ToArgb because Color equality also compares
                // whether a colour is a named one.
                Assert.Equal(Color.Navy.ToArgb(), home.BackColor.ToArgb());
                // The text turns white on dark navy and black on light yellow.
                Assert.Equal(Color.White, home.ForeColor);
                Assert.Equal(Color.Yellow.ToArgb(), away.BackColor.ToArgb());
                Assert.Equal(Color.Black, away.ForeColor);
            }
        }

        [Fact]
        public void ModeShowsItsButtonsAndKeys()
        {
            using (Form1 form = Ui.Open())
            {
                ucEgaMain recorder = Ui.Recorder(form);
                Ui.ClickRink(recorder, 450, 120);
                // In the default mode the shot button is shown and the faceoff button is hidden.
                Assert.True(Ui.Get<Button>(recorder, "btnSoGAction").Visible);
                Assert.False(Ui.Get<Button>(recorder, "btnFaceoffAction").Visible);

                Ui.Get<RadioButton>(form, "radFaceoffs").Checked = true;
                // In faceoff mode, key S records nothing, while F and D add a faceoff and a
                // delayed penalty.
                Ui.Key(form, Keys.S);
                Ui.Key(form, Keys.F);
                Ui.Key(form, Keys.D);

                Assert.False(Ui.Get<Button>(recorder, "btnSoGAction").Visible);
                Assert.True(Ui.Get<Button>(recorder, "btnFaceoffAction").Visible);
                Assert.True(Ui.Get<Button>(recorder, "btnDelayedPen").Visible);
                ContextMenuStrip menu = Ui.Get<PictureBox>(recorder, "picIceRink").ContextMenuStrip;
                // The context menu follows the mode as well: the faceoff item is available and the
                // save item is not.
                Assert.True(menu.Items["BullyToolStripMenuItem"].Available);
                Assert.False(menu.Items["ShotSaveToolStripMenuItem"].Available);
                Assert.Equal(new[] { "FACEOFF", "DELAYED PENALTY" }, recorder.Actions.Select(a => a.ActionSubType));
            }
        }

        [Fact]
        public void PeriodChoiceStampsNewActions()
        {
            using (Form1 form = Ui.Open())
            {
                ucEgaMain recorder = Ui.Recorder(form);
                Ui.ClickRink(recorder, 450, 120);
                recorder.AddShot();
                Ui.Get<RadioButton>(form, "radThird").Checked = true;
                recorder.AddShot();
                Ui.Get<RadioButton>(form, "radOT").Checked = true;
                recorder.AddShot();

                // The chosen period is stamped on each new action: first is 1, third is 3 and
                // overtime is 11.
                Assert.Equal(new int?[] { 1, 3, 11 }, recorder.Actions.Select(a => a.Period));
            }
        }

        [Fact]
        public void HostCallsAddSortCountAndRedrawRosters()
        {
            using (Form1 form = Ui.Open())
            {
                ucEgaMain recorder = Ui.Recorder(form);
                Ui.ClickRink(recorder, 450, 120);
                recorder.AddShot();
                // ResetList empties Actions.
                recorder.ResetList();
                Assert.Empty(recorder.Actions);

                DateTime start = new DateTime(2026, 12, 12, 19, 30, 0);
                // The later shot is added before the earlier faceoff, so only sorting can put them
                // in time order.
                ShotAction later = new ShotAction { Timestamp = start.AddMinutes(5), RinkXCoord = 450, RinkYCoord = 100, Period = 1, Team = TeamSide.HomeTeam };
                FaceoffAction earlier = new FaceoffAction { Timestamp = start, RinkXCoord = 300, RinkYCoord = 150, Period = 1, Team = TeamSide.AwayTeam };
                recorder.AddShotActions(new List<ShotAction> { later });
                recorder.AddFaceoffActions(new List<FaceoffAction> { earlier });
                // After SortActions the earlier timestamp comes first and the last entry is
                // selected.
                recorder.SortActions();

                Assert.Equal(new GameAction[] { earlier, later }, recorder.Actions);
                Assert.Equal(1, Ui.Get<ListBox>(recorder, "lisActions").SelectedIndex);
                Assert.Equal(2, recorder.GetNumberOfVisibleActions());

                CompleteGameReport report = Ui.Field<CompleteGameReport>(recorder, "_report");
                // DrawRosters redraws both rosters from the report under new names, and the away
                // panel lists the jersey numbers in ascending order.
                recorder.DrawRosters(report, "Lakeside", "LAK", "Northridge", "NOR");
                Assert.Equal("Northridge (NOR)", Ui.Get<Label>(recorder, "lblAwayTeamname").Text);
                Assert.Equal(new[] { 1, 3, 5, 12, 19, 22, 27, 91 },
                    Ui.Get<FlowLayoutPanel>(recorder, "flpAway").Controls.OfType<Panel>().Select(p => int.Parse(Number(p).Text)));
            }
        }
    }
}

/*
 * Hosts the capture screen for a game. A click on the rink picture stores a position, and the
 * action buttons or context menu turn it into a shot, blocked shot, goal, faceoff or
 * delayed-penalty action. AddAction assigns that action to a team from its X position and the
 * current playing direction, then appends it to the shared _actions list. RefreshActionList
 * rebinds the list box to the non-deleted actions and rebuilds the summary, and selecting an entry
 * shows its team, time and players on the roster panels. Clicking a player panel writes jersey
 * numbers into the selected action. The print button aggregates faceoff and shot statistics for
 * the checked periods, renders a shot chart PNG, builds an HTML report and converts it to a PDF
 * that is saved and shown.
 */
using IHBase;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using LOSwebservice;
using System.Drawing.Imaging;
using System.Web.UI;
using System.IO;
using eGrepAdv4Win.Classes;
using NReco.PdfGenerator;

namespace eGrepAdv4Win
{
    public partial class ucEgaMain : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Position of the last mouse release on the rink picture, in picture pixels. New actions
        /// and "Change XY" read these, so a right click that opens the context menu also sets the
        /// point the chosen menu item uses.
        /// </summary>
        private int _mouseX;
        private int _mouseY;

        private string _homeTeamLongname;
        private string _awayTeamLongname;
        private string _homeTeamShortname;
        private string _awayTeamShortname;
        /// <summary>
        /// Stores the mode string given to SetOperatingMode; no other shown code reads it.
        /// </summary>
        private string _operatingMode;
        /// <summary>
        /// Every recorded action, including ones flagged IsDeleted. The list box only shows the
        /// non-deleted subset, so a list box index is not an index into this list.
        /// </summary>
        private List<GameAction> _actions;
        /// <summary>
        /// Direction copied into each new action; with true, clicks at X &gt;= 300 are credited to
        /// the home team.
        /// </summary>
        private bool _homePlaysLeftToRight;
        /// <summary>
        /// Game data with both rosters; set only by DrawRosters, and DisplayActionDetails and the
        /// report code depend on it being present.
        /// </summary>
        private CompleteGameReport _report;
        private Color _homeBackColor = Color.LightSkyBlue;
        private Color _awayBackColor = Color.Red;
        public Form1 MyParentForm;
        /// <summary>
        /// Set by AddAction while the list is rebound, so SelectedIndexChanged does not redraw
        /// details for an intermediate selection.
        /// </summary>
        private bool ignoreIndexChange = false;
        /// <summary>
        /// Copied into each new or updated action; overtime uses values from 11 upward, which the
        /// report code groups as OT.
        /// </summary>
        public int CurrentPeriod = 0;


        public List<GameAction> Actions
        {
            get { return _actions; }
            set { _actions = value; }
        }

        /// <summary>
        /// Counts actions not flagged as deleted; returns 0 when the list has not been created yet.
        /// </summary>
        public int GetNumberOfVisibleActions()
        {
            return _actions != null ? _actions.Where(a => !a.IsDeleted).Count() : 0;
        }

        /// <summary>
        /// Expects _actions to exist already (created by ResetList, DrawRosters or AddAction);
        /// entries are appended unsorted, so SortActions is the call that orders them.
        /// </summary>
        public void AddShotActions(List<ShotAction> actions)
        {
            _actions.AddRange(actions);
        }

        public void AddFaceoffActions(List<FaceoffAction> actions)
        {
            _actions.AddRange(actions);
        }


        /// <summary>
        /// Orders all actions by Timestamp, rebinds the list and selects the last visible entry; on
        /// an empty list the selection becomes -1.
        /// </summary>
        public void SortActions()
        {
            _actions = _actions.OrderBy(a => a.Timestamp).ToList();
            RefreshActionList();
            lisActions.SelectedIndex = lisActions.Items.Count - 1;
        }

        /// <summary>
        /// Creates the list on first use, then empties it, so both a first load and a reload leave
        /// an empty, bound list with nothing selected.
        /// </summary>
        public void ResetList()
        {
            if(_actions == null)
            {
                _actions = new List<GameAction>();
            }
            _actions.Clear();
            RefreshActionList();
            lisActions.SelectedIndex = -1;
            
        }


        /// <summary>
        /// Keeps the toggle button and the field in step; the field is what AddAction stamps onto
        /// new actions.
        /// </summary>
        public void SetHomeLeftToRight(bool left2right)
        {
            this.cbxHomeLeftToRight.Checked = left2right;
            _homePlaysLeftToRight = left2right;
        }

        /// <summary>
        /// Soft-deletes the selected action after a Yes/No confirmation; any answer other than Yes
        /// leaves it untouched.
        /// </summary>
        public void DeleteCurrentAction()
        {
            if (lisActions.SelectedIndex < 0) return;

            // Items are the filtered, bound GameAction objects, so the cast yields the same
            // instance held in _actions and flag changes reach the master list.
            GameAction theaction = (GameAction)lisActions.Items[lisActions.SelectedIndex];

            DialogResult yesno = MessageBox.Show("Do you really want to delete: " + theaction.DisplayStringMMSS + "?", "Confirm deletion", MessageBoxButtons.YesNo);

            if (yesno != System.Windows.Forms.DialogResult.Yes) return;

            // do not really remove from list. just set flag to true
            // so that we are able to recover action if needed!
            theaction.IsDeleted = true;

            // Clearing the selection first means RefreshActionList restores -1 and shows no
            // details for an entry that has just disappeared.
            lisActions.SelectedIndex = -1;
            RefreshActionList();
        }

        /// <summary>
        /// Starts with home playing left to right, matching the checked state of the direction
        /// toggle.
        /// </summary>
        public ucEgaMain()
        {
            InitializeComponent();
            _homePlaysLeftToRight = true;

            // Only the faceoff and shots-on-goal boxes drive the print button's enabled state.
            cbxBoxFaceoffHome.CheckedChanged += new EventHandler(HandlePrintButtonState);
            cbxBoxFaceoffAway.CheckedChanged += new EventHandler(HandlePrintButtonState);
            cbxBoxShotOnGoalHome.CheckedChanged += new EventHandler(HandlePrintButtonState);
            cbxBoxShotOnGoalAway.CheckedChanged += new EventHandler(HandlePrintButtonState);
            
        }

        private void HandlePrintButtonState(object sender, EventArgs e)
        {
            // The button is enabled when at least one of the four boxes is checked; with all four
            // cleared, it is disabled.
            btnPrintReportHtml.Enabled = cbxBoxFaceoffHome.Checked || cbxBoxFaceoffAway.Checked || cbxBoxShotOnGoalHome.Checked || cbxBoxShotOnGoalAway.Checked;
        }

        /// <summary>
        /// Rebuilds the summary list from non-deleted actions: total shots, shots per team, faceoff
        /// count and, only when some exist, the number of incomplete actions. Singular or plural
        /// wording follows each count, e.g. 1 gives "1 shot", 3 gives "3 shots".
        /// </summary>
        private void GenerateActionSummary()
        {
            List<GameAction> al = _actions.Where(a => !a.IsDeleted).ToList();

            lisStats.Items.Clear();
            

            lisStats.Items.Add(string.Format("{0} {1} on goal total", al.OfType<ShotAction>().Count(), al.OfType<ShotAction>().Count() == 1 ? "shot" : "shots"));
            lisStats.Items.Add(string.Format("{0} {1} on goal for team {2}", 
                al.OfType<ShotAction>().Where(a => a.Team == TeamSide.HomeTeam).Count(),
                al.OfType<ShotAction>().Where(a => a.Team == TeamSide.HomeTeam).Count() == 1 ? "shot" : "shots",
                _homeTeamShortname
                )
                );

            lisStats.Items.Add(string.Format("{0} {1} on goal for team {2}",
                al.OfType<ShotAction>().Where(a => a.Team == TeamSide.AwayTeam).Count(),
                al.OfType<ShotAction>().Where(a => a.Team == TeamSide.AwayTeam).Count() == 1 ? "shot" : "shots",
                _awayTeamShortname
                )
                );

            lisStats.Items.Add(string.Format("{0} {1}", al.OfType<FaceoffAction>().Count(), al.OfType<FaceoffAction>().Count() == 1 ? "faceoff" : "faceoffs"));

            // Counts visible actions flagged as incomplete by their display text.
            int cc = 0;
            // count actions whose display string marks them as incomplete
            foreach (GameAction ga in al)
            {
                if (ga.DisplayStringMMSS.Contains("INCOMPLETE")) cc++;
            }
            if (cc > 0) lisStats.Items.Add(string.Format(">> {0} incomplete {1} found!", cc, cc == 1 ? "action" : "actions"));

        }

        /// <summary>
        /// "SHOTS" shows the save, goal and blocked-shot controls and hides the faceoff and penalty
        /// ones; "FACEOFFS" does the reverse. Any other string only updates the stored mode and
        /// leaves the controls as they were.
        /// </summary>
        public void SetOperatingMode(string mode)
        {
            _operatingMode = mode;

            if (mode == "SHOTS")
            {
                this.BullyToolStripMenuItem.Visible = false;
                this.DelayedPenaltyToolStripMenuItem.Visible = false;
                this.ShotSaveToolStripMenuItem.Visible = true;
                this.ShotGoalToolStripMenuItem.Visible = true;
                btnFaceoffAction.Enabled = false;
                btnFaceoffAction.Visible = false;
                btnDelayedPen.Enabled = false;
                btnDelayedPen.Visible = false;
                btnSoGAction.Enabled = true;
                btnSoGAction.Visible = true;
                btnGoalAction.Enabled = true;
                btnGoalAction.Visible = true;
                btnBlockedShotAction.Visible = true;
                btnBlockedShotAction.Enabled = true;
            }
            else if (mode == "FACEOFFS")
            {
                this.BullyToolStripMenuItem.Visible = true;
                this.DelayedPenaltyToolStripMenuItem.Visible = true;
                this.ShotSaveToolStripMenuItem.Visible = false;
                this.ShotGoalToolStripMenuItem.Visible = false;
                btnFaceoffAction.Enabled = true;
                btnFaceoffAction.Visible = true;
                btnDelayedPen.Enabled = true;
                btnDelayedPen.Visible = true;
                btnSoGAction.Enabled = false;
                btnSoGAction.Visible = false;
                btnGoalAction.Enabled = false;
                btnGoalAction.Visible = false;
                btnBlockedShotAction.Visible = false;
                btnBlockedShotAction.Enabled = false;
            }
        }

        public void SetParentForm(Form1 form)
        {
            MyParentForm = form;
        }

        private void ctxmGameAction_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds a 75x40 roster tile: a filled label with the upper-cased last name and a top
        /// label with the jersey number. The tile and both labels carry the player id in Tag and
        /// share one MouseUp handler, so a click anywhere on the tile identifies the player.
        /// </summary>
        public Panel CreatePanel(clsSinglePlayer player)
        {
            Panel pan = new Panel();

            pan.Margin = new Padding(2, 2, 2, 2);
            pan.Width = 75;
            pan.Height = 40;
            pan.BorderStyle = BorderStyle.FixedSingle;
            pan.Tag = player.playerid;
            pan.MouseUp += new MouseEventHandler(PlayerButton_MouseUp);

            Label lblName = new Label();
            lblName.Dock = DockStyle.Fill;
            lblName.BackColor = Color.White;
            lblName.TextAlign = ContentAlignment.MiddleCenter;
            lblName.Font = new Font("Tahoma", 6.0f, FontStyle.Regular);
            lblName.Text = player.lastName.ToUpper();
            lblName.Tag = player.playerid;
            lblName.MouseUp += new MouseEventHandler(PlayerButton_MouseUp);
            pan.Controls.Add(lblName);

            lblName = new Label();
            lblName.Dock = DockStyle.Top;
            lblName.TextAlign = ContentAlignment.MiddleCenter;

            // Jersey colour shows the position: blue underlined for "C", green for "D", "RD" and
            // "LD", dark grey for "G", black for anything else.
            if (player.positionAsString == "C")
            {
                lblName.ForeColor = Color.Blue;
                lblName.BackColor = Color.White;
                lblName.Font = new Font("Tahoma", 12.0f, FontStyle.Bold | FontStyle.Underline);
            }
            else if (player.positionAsString == "D" || player.positionAsString == "RD" || player.positionAsString == "LD")
            {
                lblName.ForeColor = Color.ForestGreen;
                lblName.BackColor = Color.White;
                lblName.Font = new Font("Tahoma", 12.0f, FontStyle.Bold);
            }
            else if (player.positionAsString == "G")
            {
                lblName.ForeColor = Color.DarkGray;
                lblName.Font = new Font("Tahoma", 12.0f, FontStyle.Bold);
                lblName.BackColor = Color.White;
            }
            else
            {
                lblName.ForeColor = Color.Black;
                lblName.BackColor = Color.White;
                lblName.Font = new Font("Tahoma", 12.0f, FontStyle.Bold);
            }
            lblName.Text = player.playerJerseyNr.ToString();
            lblName.Tag = player.playerid;
            lblName.MouseUp += new MouseEventHandler(PlayerButton_MouseUp);
            pan.Controls.Add(lblName);


            return pan;
        }

        /// <summary>
        /// This marks the player as the last used and updates the current action with the new player 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PlayerButton_MouseUp(object sender, MouseEventArgs e)
        {
            // Requires a selected action, because the clicked player is written into it.
            if (lisActions.SelectedIndex < 0) return;

            int playerId = 0;

            if (sender.GetType() == typeof(Label))
            {
                Label lab = (Label)sender;
                playerId = Convert.ToInt32(lab.Tag);
            }
            if (sender.GetType() == typeof(Panel))
            {
                Panel pan = (Panel)sender;
                playerId = Convert.ToInt32(pan.Tag);
            }
            GameAction gameact = (GameAction)lisActions.Items[lisActions.SelectedIndex];

            // The id is searched in both rosters; normally it appears in only one, so one of the
            // two results is null.
            clsSinglePlayer plhome = _report.playersHome.Where(p => p.playerid == playerId).FirstOrDefault();
            clsSinglePlayer plaway = _report.playersAway.Where(p => p.playerid == playerId).FirstOrDefault();

            // A player from the action's own team becomes PlayerNr, and one from the other team
            // becomes OpponentPlayerNr. For example, if away player #9 is clicked on a home
            // action, OpponentPlayerNr becomes 9 and PlayerNr is unchanged.
            if (gameact.Team == TeamSide.HomeTeam)
            {
                //this action is Home, so set player to home
                if (plhome != null)
                {
                    gameact.PlayerNr = plhome.playerJerseyNr;
                }
                if (plaway != null)
                {
                    gameact.OpponentPlayerNr = plaway.playerJerseyNr;
                }
            }
            else
            {
                //this action is Away, so set player to away
                if (plhome != null)
                {
                    gameact.OpponentPlayerNr = plhome.playerJerseyNr;
                }
                if (plaway != null)
                {
                    gameact.PlayerNr = plaway.playerJerseyNr;
                }
            }

            DisplayActionDetails(gameact);
            RefreshActionList();
        }

        /// <summary>
        /// Rebuilds both roster panels from the report, keeping only jersey numbers above 0 in
        /// roster order. Empty short names are replaced with "HOME"/"AWAY" inside the report
        /// itself, and team names, labels and colours are refreshed. Setting _homeTeamLongname here
        /// is what later allows AddAction to accept actions.
        /// </summary>
        public void DrawRosters(CompleteGameReport report)
        {
            _report = report;
            
            flpHome.Controls.Clear();
            flpAway.Controls.Clear();

            foreach (clsSinglePlayer p in report.playersHome.Where(p => p.playerJerseyNr > 0).ToList())
            {
                Panel pan = CreatePanel(p);
                pan.Click += new EventHandler(pan_Click);
                flpHome.Controls.Add(pan);
            }

            foreach (clsSinglePlayer p in report.playersAway.Where(p => p.playerJerseyNr > 0).ToList())
            {
                Panel pan = CreatePanel(p);
                pan.Click += new EventHandler(pan_Click);
                flpAway.Controls.Add(pan);
            }

            if (string.IsNullOrEmpty(_report.HomeTeam.teamShortName))
            {
                _report.HomeTeam.teamShortName = "HOME";
            }
            if (string.IsNullOrEmpty(_report.AwayTeam.teamShortName))
            {
                _report.AwayTeam.teamShortName = "AWAY";
            }

            _homeTeamLongname = report.HomeTeam.teamName;
            _homeTeamShortname = report.HomeTeam.teamShortName;
            _awayTeamLongname = report.AwayTeam.teamName;
            _awayTeamShortname = report.AwayTeam.teamShortName;

            lblHomeTeamname.Text = string.Format("{0} ({1})", _homeTeamLongname, _homeTeamShortname);
            lblAwayTeamname.Text = string.Format("{0} ({1})", _awayTeamLongname, _awayTeamShortname);


            lblHomeTeamname.BackColor = _homeBackColor;
            // Text is black on light backgrounds and white on dark ones, using the brightness
            // threshold 130.
            lblHomeTeamname.ForeColor = PerceivedBrightness(_homeBackColor) > 130 ? Color.Black : Color.White;

            lblAwayTeamname.BackColor = _awayBackColor;
            lblAwayTeamname.ForeColor = PerceivedBrightness(_awayBackColor) > 130 ? Color.Black : Color.White;

            if (_actions == null)
            {
                _actions = new List<GameAction>();
            }
            RefreshActionList();
        }

        /// <summary>
        /// Same as the single-argument overload, but the team names come from the caller and are
        /// not read from the report, and players are ordered by jersey number. An empty home long
        /// name here makes AddAction ignore every new action.
        /// </summary>
        public void DrawRosters(CompleteGameReport report, string homeLongname, string homeShortname, string awayLongname, string awayShortname)
        {
            _report = report;

            flpHome.Controls.Clear();
            flpAway.Controls.Clear();

            foreach (clsSinglePlayer p in report.playersHome.Where(p => p.playerJerseyNr > 0).OrderBy(p=>p.playerJerseyNr).ToList())
            {
                Panel pan = CreatePanel(p);
                pan.Click += new EventHandler(pan_Click);
                flpHome.Controls.Add(pan);
            }


            foreach (clsSinglePlayer p in report.playersAway.Where(p => p.playerJerseyNr > 0).OrderBy(p => p.playerJerseyNr).ToList())
            {
                Panel pan = CreatePanel(p);
                pan.Click += new EventHandler(pan_Click);
                flpAway.Controls.Add(pan);
            }

            _homeTeamLongname = homeLongname;
            _homeTeamShortname = homeShortname;
            _awayTeamLongname = awayLongname;
            _awayTeamShortname = awayShortname;

            lblHomeTeamname.Text = string.Format("{0} ({1})", _homeTeamLongname, _homeTeamShortname); 
            lblAwayTeamname.Text = string.Format("{0} ({1})", _awayTeamLongname, _awayTeamShortname); 

            
            lblHomeTeamname.BackColor = _homeBackColor;
            lblHomeTeamname.ForeColor = PerceivedBrightness(_homeBackColor)>130 ? Color.Black : Color.White;

            lblAwayTeamname.BackColor = _awayBackColor;
            lblAwayTeamname.ForeColor = PerceivedBrightness(_awayBackColor) > 130 ? Color.Black : Color.White;

            if (_actions == null)
            {
                _actions = new List<GameAction>();
            }
            RefreshActionList();
        }

        private void pan_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Records the release position for every mouse button. A left click also moves the 10x10
        /// marker so it is centred on the point (offset 5) and colours it blue; any other button,
        /// such as the right click that opens the menu, only turns the marker black.
        /// </summary>
        private void picIceRink_MouseUp(object sender, MouseEventArgs e)
        {
            _mouseX = e.X;
            _mouseY = e.Y;

            if (e.Button == MouseButtons.Left)
            {
                lblXYpos.Location = new Point(e.X - 5, e.Y - 5);
                lblXYpos.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                lblXYpos.BackColor = Color.Black;
            }
        }


        /// <summary>
        /// adds the gameaction to the list. clears all backgrounds, then sets background for home/away
        /// positions the current action
        /// </summary>
        /// <param name="action"></param>
        private void AddAction(GameAction action)
        {
            if (string.IsNullOrEmpty(_homeTeamLongname)) return;
            if (_actions == null)
            {
                _actions = new List<GameAction>();
            }

            ClearRosters();
            action.HomeTeamPlaysFromLeftToRight = _homePlaysLeftToRight;

            if (action.RinkXCoord >= 300)
            {
                action.Team = _homePlaysLeftToRight ? TeamSide.HomeTeam : TeamSide.AwayTeam;
                action.TeamShortname = _homePlaysLeftToRight ? _homeTeamShortname : _awayTeamShortname;
            }
            else
            {
                action.Team = _homePlaysLeftToRight ? TeamSide.AwayTeam : TeamSide.HomeTeam;
                action.TeamShortname = _homePlaysLeftToRight ? _awayTeamShortname : _homeTeamShortname;
            }

            if (action.Team == TeamSide.HomeTeam)
            {
                // The short name set just above is replaced with its upper-case form for the
                // chosen team.
                action.TeamShortname = _homeTeamShortname.ToUpper();
                btnTeamSide.BackColor = _homeBackColor;

                // black or white forecolor ?
                btnTeamSide.ForeColor = PerceivedBrightness(_homeBackColor) > 130 ? Color.Black : Color.White;

                flpHome.BackColor = Color.White;
                // The other team's roster is greyed: light grey for faceoffs and blocked shots,
                // where an opponent player can be picked, and darker grey otherwise.
                flpAway.BackColor = (action.GetType() == typeof(FaceoffAction) || (action.GetType() == typeof(ShotAction) && action.ActionSubType == "BLOCKED")) ? Color.LightGray : Color.Gray;
            }
            else if (action.Team == TeamSide.AwayTeam)
            {
                action.TeamShortname = _awayTeamShortname.ToUpper();
                btnTeamSide.BackColor = _awayBackColor;

                // black or white forecolor ?
                btnTeamSide.ForeColor = PerceivedBrightness(_awayBackColor) > 130 ? Color.Black : Color.White;

                flpHome.BackColor = (action.GetType() == typeof(FaceoffAction) || (action.GetType() == typeof(ShotAction) && action.ActionSubType == "BLOCKED")) ? Color.LightGray : Color.Gray;
                flpAway.BackColor = Color.White;
            }

            action.Period = CurrentPeriod;

            // The clock is only read when the control sits on a form; otherwise the action keeps
            // whatever GametimeMMSS it already had.
            if(this.ParentForm!=null) action.GametimeMMSS = MyParentForm.GetClockTime();
            txtCurrentActionTimeMMSS.Text = action.GametimeMMSS;
            // The marker is centred on the action's point, so the coordinates must have values.
            lblXYpos.Location = new Point(action.RinkXCoord.Value - 5, action.RinkYCoord.Value - 5);
            _actions.Add(action);

            // skip selection handling while the list is rebuilt
            ignoreIndexChange = true;
            RefreshActionList();
            ignoreIndexChange = false;


            // Selects the newly appended entry, which is always last because it was added at the
            // end of _actions.
            lisActions.SelectedIndex = lisActions.Items.Count - 1;
        }


        /// <summary>
        /// Resets every label on every roster tile to white, removing the gold player highlight.
        /// </summary>
        private void ClearRosters()
        {
            foreach (Panel pan in flpHome.Controls.OfType<Panel>())
            {
                foreach (Label lab in pan.Controls.OfType<Label>())
                {
                    lab.BackColor = Color.White;
                }
            }

            foreach (Panel pan in flpAway.Controls.OfType<Panel>())
            {
                foreach (Label lab in pan.Controls.OfType<Label>())
                {
                    lab.BackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// Important note:
        /// a removed game action is only marked as deleted and is not shown in the list anymore
        /// </summary>
        public void RefreshActionList()
        {
            int sidx = lisActions.SelectedIndex;

            List<GameAction> al = _actions.Where(a => !a.IsDeleted).ToList();

            lisActions.SelectedIndex = -1;
            lisActions.BeginUpdate();
            // Setting the source to null first forces the list box to re-read the new list, even
            // if its contents look equal.
            lisActions.DataSource = null;
            lisActions.DataSource = al;
            lisActions.DisplayMember = "DisplayStringMMSS";
            lisActions.ValueMember = "Guid";
            lisActions.EndUpdate();
            if (sidx < lisActions.Items.Count) lisActions.SelectedIndex = sidx;

            // The summary is rebuilt on every refresh, so it always matches the visible list.
            GenerateActionSummary();
        }

        private void ShotMissToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Moves the selected action to the last mouse-release point, normally the right-click that
        /// opened this menu. The team is not recalculated even if the new point lies in the other
        /// half.
        /// </summary>
        private void changeXYOfCurrentActionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lisActions.SelectedIndex < 0) return;
            GameAction action = (GameAction)lisActions.Items[lisActions.SelectedIndex];

            action.RinkXCoord = _mouseX;
            action.RinkYCoord = _mouseY;
            lblXYpos.Location = new Point(action.RinkXCoord.Value - 5, action.RinkYCoord.Value - 5);
        }

        private void lisActions_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips redraws while AddAction rebinds the list, and when nothing is selected.
            if (ignoreIndexChange || lisActions.SelectedIndex < 0) return;
            GameAction action = (GameAction)lisActions.Items[lisActions.SelectedIndex];

            DisplayActionDetails(action);
        }

        /// <summary>
        /// Both roster panels dock left, and the control with the higher child index is docked
        /// first. Giving a panel index 1 therefore places it on the left edge.
        /// </summary>
        public void SetTeamRosterOrder(bool homeIsLeft)
        {
            if (homeIsLeft)
            {
                pTopRight.Controls.SetChildIndex(panHomeRoster, 1);
                pTopRight.Controls.SetChildIndex(panAwayRoster, 0);
            }
            else
            {
                pTopRight.Controls.SetChildIndex(panAwayRoster, 1);
                pTopRight.Controls.SetChildIndex(panHomeRoster, 0);
            }
        }

        /// <summary>
        /// Shows a selected action in the editor: team button text and colours, marker position,
        /// direction toggle, roster order, game time and gold highlights for the action's player
        /// and opponent. It does nothing until a report is loaded, and it stops quietly on any
        /// exception while marking the rosters.
        /// </summary>
        private void DisplayActionDetails(GameAction action)
        {
            if (_report == null) return;

            // display actions team
            if (action.Team == TeamSide.HomeTeam)
            {
                btnTeamSide.Text = _homeTeamShortname;
            }
            else if (action.Team == TeamSide.AwayTeam)
            {
                btnTeamSide.Text = _awayTeamShortname;
            }
            else
            {
                btnTeamSide.Text = "???";
            }

            lblXYpos.BackColor = Color.Black;
            // The marker turns black here, unlike the blue of a fresh left click, so a recalled
            // action looks different from a newly clicked point.
            lblXYpos.Location = new Point(action.RinkXCoord.Value - 5, action.RinkYCoord.Value - 5);
            
            // set cbxHomeLeft2Right and roster order
            if (action.HomeTeamPlaysFromLeftToRight)
            {
                cbxHomeLeftToRight.Text = "H>>";
            }
            else
            {
                cbxHomeLeftToRight.Text = "<<H";
            }
            // The roster order follows the action's own direction, so the home roster sits on the
            // side the home team attacks from in that action.
            if (action.HomeTeamPlaysFromLeftToRight)
            {
                pTopRight.Controls.SetChildIndex(panHomeRoster, 1);
                pTopRight.Controls.SetChildIndex(panAwayRoster, 0);
            }
            else
            {
                pTopRight.Controls.SetChildIndex(panAwayRoster, 1);
                pTopRight.Controls.SetChildIndex(panHomeRoster, 0);
            }

            // set teambackcolors
            if (action.Team == TeamSide.HomeTeam)
            {
                btnTeamSide.BackColor = _homeBackColor;
                
                // black or white color?
                btnTeamSide.ForeColor = PerceivedBrightness(_homeBackColor) > 130 ? Color.Black : Color.White;
                
                flpHome.BackColor = Color.White;
                flpAway.BackColor = (action.GetType() == typeof(FaceoffAction) || (action.GetType() == typeof(ShotAction) && action.ActionSubType == "BLOCKED")) ? Color.LightGray : Color.Gray;
            }
            else if (action.Team == TeamSide.AwayTeam)
            {
                btnTeamSide.BackColor = _awayBackColor;
                
                // black or white color?
                btnTeamSide.ForeColor = PerceivedBrightness(_awayBackColor) > 130 ? Color.Black : Color.White;

                flpHome.BackColor = (action.GetType() == typeof(FaceoffAction) || (action.GetType() == typeof(ShotAction) && action.ActionSubType == "BLOCKED")) ? Color.LightGray : Color.Gray;
                flpAway.BackColor = Color.White;
            }
            else
            {
                // For an action with no team, only the short name is set to "???"; the colours
                // stay as they were.
                action.TeamShortname = "???";
            }

            cbxHomeLeftToRight.Checked = action.HomeTeamPlaysFromLeftToRight;

            // display actions gametime
            txtCurrentActionTimeMMSS.Text = action.GametimeMMSS;

            // mark roster
            ClearRosters();
            try
            {
                if (action.Team == TeamSide.HomeTeam)
                {
                    flpHome.BackColor = Color.White;
                    flpAway.BackColor = (action.GetType() == typeof(FaceoffAction) || (action.GetType() == typeof(ShotAction) && action.ActionSubType == "BLOCKED")) ? Color.LightGray : Color.Gray;

                    // Jersey numbers are matched against the rosters. On a home action, PlayerNr
                    // is looked up among home players and OpponentPlayerNr among away players; the
                    // away branch below swaps the two.
                    clsSinglePlayer ph = _report.playersHome.Where(p => p.playerJerseyNr == action.PlayerNr).FirstOrDefault();
                    clsSinglePlayer pa = _report.playersAway.Where(p => p.playerJerseyNr == action.OpponentPlayerNr).FirstOrDefault();

                    if (ph != null)
                    {
                        foreach (Panel pan in flpHome.Controls.OfType<Panel>())
                        {
                            // Matching tiles get gold labels and every other tile in that roster
                            // white, so only one player per team stays highlighted.
                            if (pan.Tag.ToString() == ph.playerid.ToString()) // the ToString is needed here because the Tag is a boxed object
                            {
                                foreach (Label lab in pan.Controls.OfType<Label>())
                                {
                                    lab.BackColor = Color.Gold;
                                }
                            }
                            else
                            {
                                foreach (Label lab in pan.Controls.OfType<Label>())
                                {
                                    lab.BackColor = Color.White;
                                }
                            }
                        }

                    }

                    if (pa != null)
                    {
                        foreach (Panel pan in flpAway.Controls.OfType<Panel>())
                        {
                            if (pan.Tag.ToString() == pa.playerid.ToString()) // the ToString is needed here because the Tag is a boxed object
                            {
                                foreach (Label lab in pan.Controls.OfType<Label>())
                                {
                                    lab.BackColor = Color.Gold;
                                }
                            }
                            else
                            {
                                foreach (Label lab in pan.Controls.OfType<Label>())
                                {
                                    lab.BackColor = Color.White;
                                }
                            }
                        }

                    }
                }

                if (action.Team == TeamSide.AwayTeam)
                {
                    flpHome.BackColor = (action.GetType() == typeof(FaceoffAction) || (action.GetType() == typeof(ShotAction) && action.ActionSubType == "BLOCKED")) ? Color.LightGray : Color.Gray;
                    flpAway.BackColor =  Color.White;

                    clsSinglePlayer ph = _report.playersHome.Where(p => p.playerJerseyNr == action.OpponentPlayerNr).FirstOrDefault();
                    clsSinglePlayer pa = _report.playersAway.Where(p => p.playerJerseyNr == action.PlayerNr).FirstOrDefault();

                    if (pa != null)
                    {
                        foreach (Panel pan in flpAway.Controls.OfType<Panel>())
                        {
                            if (pan.Tag.ToString() == pa.playerid.ToString()) // the ToString is needed here because the Tag is a boxed object
                            {
                                foreach (Label lab in pan.Controls.OfType<Label>())
                                {
                                    lab.BackColor = Color.Gold;
                                }
                            }
                            else
                            {
                                foreach (Label lab in pan.Controls.OfType<Label>())
                                {
                                    lab.BackColor = Color.White;
                                }
                            }
                        }
                    }

                    if (ph != null)
                    {
                        foreach (Panel pan in flpHome.Controls.OfType<Panel>())
                        {
                            if (pan.Tag.ToString() == ph.playerid.ToString()) // the ToString is needed here because the Tag is a boxed object
                            {
                                foreach (Label lab in pan.Controls.OfType<Label>())
                                {
                                    lab.BackColor = Color.Gold;
                                }
                            }
                            else
                            {
                                foreach (Label lab in pan.Controls.OfType<Label>())
                                {
                                    lab.BackColor = Color.White;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception) { return; }
        }

        /// <summary>
        /// Moves the selected action to the other team. PlayerNr and OpponentPlayerNr are swapped
        /// so each jersey stays with its roster: a home action with player 17 and opponent 9
        /// becomes an away action with player 9 and opponent 17. Any team value other than home
        /// becomes home.
        /// </summary>
        private void btnTeamSide_Click(object sender, EventArgs e)
        {
            if (lisActions.SelectedIndex < 0) return;

            GameAction curaction = (GameAction)lisActions.Items[lisActions.SelectedIndex];

            TeamSide oldside = curaction.Team;
            TeamSide newside = TeamSide.HomeTeam;
            if (oldside == TeamSide.HomeTeam)
            {
                newside = TeamSide.AwayTeam;
            }
            else
            {
                newside = TeamSide.HomeTeam;
            }

            int? temp = curaction.PlayerNr;
            curaction.PlayerNr = curaction.OpponentPlayerNr;
            curaction.OpponentPlayerNr = temp;

            curaction.Team = newside;

            if (curaction.Team == TeamSide.HomeTeam)
            {
                curaction.TeamShortname = _homeTeamShortname.ToUpper();
            }
            else if (curaction.Team == TeamSide.AwayTeam)
            {
                curaction.TeamShortname = _awayTeamShortname.ToUpper();
            }
            else
            {
                curaction.TeamShortname = "???";
            }


            DisplayActionDetails(curaction);
            RefreshActionList();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            UpdateCurrentAction();
        }

        /// <summary>
        /// Writes the current period onto the selected action. Only when
        /// CalculationHelper.IsAnInteger accepts the time box text are the game time and upper-case
        /// team short name updated; otherwise the period alone changes. The editor and list are
        /// then redrawn.
        /// </summary>
        public void UpdateCurrentAction()
        {
            if (lisActions.SelectedIndex < 0) return;
            

            GameAction curaction = (GameAction)lisActions.Items[lisActions.SelectedIndex];

            curaction.Period = CurrentPeriod;

            // numeric? ignore anything not starting with 0-9 - update GametimeMMSS
            if (CalculationHelper.IsAnInteger(txtCurrentActionTimeMMSS.Text))
            {
                curaction.GametimeMMSS = txtCurrentActionTimeMMSS.Text;

                if (curaction.Team == TeamSide.HomeTeam)
                {
                    curaction.TeamShortname = _homeTeamShortname.ToUpper();
                }
                else if (curaction.Team == TeamSide.AwayTeam)
                {
                    curaction.TeamShortname = _awayTeamShortname.ToUpper();
                }
            }

            DisplayActionDetails(curaction);
            RefreshActionList();
        }

        private void radFirst_Click(object sender, EventArgs e)
        {
        }

        private void lblHomeTeamname_DoubleClick(object sender, EventArgs e)
        {
            SetTeamColorHome();
        }

        /// <summary>
        /// sets the color via color dialog
        /// </summary>
        private void SetTeamColorHome()
        {
            DialogResult choice = dlgColor.ShowDialog();
            if (choice == System.Windows.Forms.DialogResult.Cancel) return;
            _homeBackColor = dlgColor.Color;
            lblHomeTeamname.BackColor = _homeBackColor;

            // black or white color?
            lblHomeTeamname.ForeColor = PerceivedBrightness(_homeBackColor) > 130 ? Color.Black : Color.White;

            cbxHomeLeftToRight.BackColor = _homeBackColor;
        }

        /// <summary>
        /// calculates perceived brightness of a color
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        int PerceivedBrightness(Color c)
        {
            return (int)Math.Sqrt(
               c.R * c.R * .299 +
               c.G * c.G * .587 +
               c.B * c.B * .114);
        }

        private void lblAwayTeamname_DoubleClick(object sender, EventArgs e)
        {
            SetTeamcolorAway();
        }

        /// <summary>
        /// Like SetTeamColorHome, but only the away label changes colour.
        /// </summary>
        private void SetTeamcolorAway()
        {
            DialogResult choice = dlgColor.ShowDialog();
            if (choice == System.Windows.Forms.DialogResult.Cancel) return;
            
            _awayBackColor = dlgColor.Color;
            lblAwayTeamname.BackColor = _awayBackColor;

            // black or white color?
            lblAwayTeamname.ForeColor = PerceivedBrightness(_awayBackColor) > 130 ? Color.Black : Color.White;
        }

        /// <summary>
        /// Groups the team's non-deleted shots in the allowed periods by player. The shooter's
        /// jersey number is looked up in that team's roster and keyed by player id, and each
        /// ShotType is fed to that player's result. Shots with no PlayerNr, or a number not on the
        /// roster, are left out.
        /// </summary>
        private ShotsOnGoalPerTeam GenerateShotsOnGoalStats(bool isHome, List<int> allowedPeriods)
        {
            TeamSide team = isHome ? TeamSide.HomeTeam : TeamSide.AwayTeam;

            // get based on player keys
            List<clsSinglePlayer> ps = isHome ? _report.playersHome : _report.playersAway;

            ShotsOnGoalPerTeam result = new ShotsOnGoalPerTeam();
            result.TeamName = isHome ? _report.HomeTeam.teamName : _report.AwayTeam.teamName;
            result.TeamShortName = isHome ? _report.HomeTeam.teamShortName : _report.AwayTeam.teamShortName;
            result.IsHomeTeam = isHome;
            result.TeamId = isHome ? _report.HomeTeam.teamSeasonId : _report.AwayTeam.teamSeasonId;

            // Period.Value is read for every shot, so each shot considered here needs a period
            // set, which AddAction and UpdateCurrentAction provide.
            foreach (ShotAction sa in _actions.OfType<ShotAction>().Where(w => !w.IsDeleted && w.Team == team && allowedPeriods.Contains(w.Period.Value)))
            {
                clsSinglePlayer player = ps.Where(p => p.playerJerseyNr == sa.PlayerNr).FirstOrDefault();
                if (player != null)
                {
                    if (result.playershots.ContainsKey(player.playerid))
                    {
                        result.playershots[player.playerid].AddResult(sa.ShotType);
                    }
                    else
                    {
                        ShotOnGoalResult r = new ShotOnGoalResult();
                        r.AddResult(sa.ShotType);
                        result.playershots.Add(player.playerid, r);
                    }
                }
            }


            return result;
        }
        /// <summary>
        /// Builds one team's faceoff record from all non-deleted faceoffs in the allowed periods. A
        /// faceoff credited to this team counts as a win for its PlayerNr; one credited to the
        /// other team counts as a loss for its OpponentPlayerNr. Each faceoff is also added to its
        /// period bucket and to a neutral, offensive or defensive zone bucket.
        /// </summary>
        private FaceoffsPerTeam GenerateFaceoffStats(bool isHome, List<int> allowedPeriods)
        {
            int? playerNumber = null;
            bool won=true;
            List<clsSinglePlayer> pl = new List<clsSinglePlayer>();


            FaceoffsPerTeam result = new FaceoffsPerTeam();
            result.TeamName = isHome ? _report.HomeTeam.teamName : _report.AwayTeam.teamName;
            result.TeamShortName = isHome ? _report.HomeTeam.teamShortName : _report.AwayTeam.teamShortName;
            result.IsHomeTeam = isHome;
            result.TeamId = isHome ? _report.HomeTeam.teamSeasonId : _report.AwayTeam.teamSeasonId;

            foreach (FaceoffAction fo in _actions.OfType<FaceoffAction>().Where(a => !a.IsDeleted && allowedPeriods.Contains(a.Period.Value)))
            {
                // Zones come from X on the 600-pixel rink: 216–384 is neutral (0), 385 and above
                // is the right zone (1), and everything else, including a missing X, is the left
                // zone (-1).
                int zone = -1;
                if (fo.RinkXCoord > 215 && fo.RinkXCoord < 385) { zone = 0; }
                if (fo.RinkXCoord >= 385) { zone = 1; }

                if (isHome && fo.Team == TeamSide.HomeTeam)
                {
                    playerNumber = fo.PlayerNr;
                    won = true;
                    pl = _report.playersHome;
                }
                else if (isHome && fo.Team == TeamSide.AwayTeam)
                {
                    playerNumber = fo.OpponentPlayerNr;
                    won = false;
                    pl = _report.playersHome;
                }
                else if (!isHome && fo.Team == TeamSide.HomeTeam)
                {
                    playerNumber = fo.OpponentPlayerNr;
                    won = false;
                    pl = _report.playersAway;
                }
                else if (!isHome && fo.Team == TeamSide.AwayTeam)
                {
                    playerNumber = fo.PlayerNr;
                    won = true;
                    pl = _report.playersAway;
                }

                // If no roster player matches, no player result is added, but the period and zone
                // totals below still count the faceoff.
                clsSinglePlayer player = pl.Where(p => p.playerJerseyNr == playerNumber).FirstOrDefault();
                if (player != null)
                {
                    if (result.Playerresult.ContainsKey(player.playerid))
                    {
                        result.Playerresult[player.playerid].AddResult(won);
                    }
                    else
                    {
                        FaceoffResult r = new FaceoffResult();
                        r.AddResult(won);
                        result.Playerresult.Add(player.playerid, r);
                    }
                }

                if (fo.Period == 1) result.Period1.AddResult(won);
                if (fo.Period == 2) result.Period2.AddResult(won);
                if (fo.Period == 3) result.Period3.AddResult(won);
                // Periods from 11 upward form the overtime bucket, matching the 11–20 range that
                // the print button adds for OT.
                if (fo.Period >= 11) result.PeriodOT.AddResult(won);
                if (zone == 0) result.Neutral.AddResult(won);

                // Which end is offensive depends on direction. If this team plays left to right,
                // the right zone is offensive. For example, a home stat with home left to right
                // and a faceoff at X=450 gives zone 1, which is Offensive; with the direction
                // reversed, the same faceoff counts as Defensive.
                if (isHome == fo.HomeTeamPlaysFromLeftToRight)
                {
                    if (zone < 0) result.Defensive.AddResult(won);
                    if (zone > 0) result.Offensive.AddResult(won);
                }
                else
                {
                    if (zone < 0) result.Offensive.AddResult(won);
                    if (zone > 0) result.Defensive.AddResult(won);
                }

            }

            return result;
        }

        private void ShotSaveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddShot();
        }

        private void ShotBlockedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddBlockedShot();
        }

        /// <summary>
        /// Every add method builds its action at the last mouse-release point with no players, then
        /// hands it to AddAction for team, period and time.
        /// </summary>
        public void AddShot()
        {
            ShotAction act = new ShotAction { RinkXCoord = this._mouseX, RinkYCoord = this._mouseY, PlayerNr = null, OpponentPlayerNr = null, ShotType = ShotType.Save };
            AddAction(act);        
        }

        public void AddBlockedShot()
        {
            ShotAction act = new ShotAction { RinkXCoord = this._mouseX, RinkYCoord = this._mouseY, PlayerNr = null, OpponentPlayerNr = null, ShotType = ShotType.BlockedShot };
            AddAction(act);
        }

        private void ShotGoalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddGoal();
        }

        public void AddGoal()
        {
            ShotAction act = new ShotAction { RinkXCoord = this._mouseX, RinkYCoord = this._mouseY, PlayerNr = null, OpponentPlayerNr = null, ShotType = ShotType.Goal };
            AddAction(act);
        }

        private void FaceoffToolStripMenuItem(object sender, EventArgs e)
        {
            AddFaceoff();
        }

        public void AddFaceoff()
        {
            FaceoffAction action = new FaceoffAction { RinkXCoord = this._mouseX, RinkYCoord = this._mouseY, PlayerNr = null, OpponentPlayerNr = null };
            AddAction(action);
        }

        /// <summary>
        /// Builds a delayed-penalty action at the last click. The statistics and chart code only
        /// use shot and faceoff actions.
        /// </summary>
        public void AddDelayedPenalty()
        {
            PenaltyAction action = new PenaltyAction { DelayedCall = true, RinkXCoord = this._mouseX, RinkYCoord = this._mouseY, PlayerNr = null, OpponentPlayerNr = null };

            AddAction(action);
        }

        private void btnGoalAction_Click(object sender, EventArgs e)
        {
            AddGoal();
        }

        private void btnSoGAction_Click(object sender, EventArgs e)
        {
            AddShot();
        }

        private void btnFaceoffAction_Click(object sender, EventArgs e)
        {
            AddFaceoff();
        }

        private void btnBlockedShot_Click(object sender, EventArgs e)
        {
            AddBlockedShot();
        }

        private void lisActions_MouseClick(object sender, MouseEventArgs e)
        {
            // deletion shall only happen when the user double-clicks an entry 
        }

        private void lisActions_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DeleteCurrentAction();
        }

        private void BullyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddFaceoff();
        }

        private void txtCurrentActionTimeMMSS_TextChanged(object sender, EventArgs e)
        {
        }

        private void btnDelayedPen_Click(object sender, EventArgs e)
        {
            AddDelayedPenalty();
        }

        private void DelayedPenaltyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddDelayedPenalty();
        }

        private void btnColorPickerHome_Click(object sender, EventArgs e)
        {
            SetTeamColorHome();
        }

        private void btnColorPickerAway_Click(object sender, EventArgs e)
        {
            SetTeamcolorAway();
        }

        private void pTopRight_SizeChanged(object sender, EventArgs e)
        {
            ResizeTeamPanels();
        }

        private void pTopRight_ClientSizeChanged(object sender, EventArgs e)
        {
            ResizeTeamPanels();
        }

        /// <summary>
        /// Splits the right-hand area evenly between the rosters, using integer division. For
        /// example, a width of 703 gives two 351-pixel panels, with the away panel starting at 351.
        /// </summary>
        private void ResizeTeamPanels()
        {
            panHomeRoster.Width = pTopRight.Width / 2;
            panHomeRoster.Height = pTopRight.Height;
            panAwayRoster.Width =  pTopRight.Width / 2;
            panAwayRoster.Left = panHomeRoster.Width;
            panAwayRoster.Height = pTopRight.Height;
        }

        /// <summary>
        /// Replaces the time box with the parent form's game time. The value reaches the selected
        /// action only through UpdateCurrentAction.
        /// </summary>
        private void txtCurrentActionTimeMMSS_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            txtCurrentActionTimeMMSS.Text = MyParentForm.GetEgaGametimeMMSS();
        }

        /// <summary>
        /// Builds the PDF report. It first collects periods from the checked boxes, then optionally
        /// adds, per team, a heading, faceoff and shot tables and a footer. It always adds the shot
        /// chart page, wraps everything in an HTML document, swaps image placeholders for inline
        /// PNG data, converts the result to PDF, saves it and shows it in a modal viewer.
        /// </summary>
        private void btnPrintReportHtml_Click(object sender, EventArgs e)
        {
            // get checked periods 
            List<int> allowedPeriods = new List<int>();
            foreach (CheckBox c in pPeriodSelection.Controls.OfType<CheckBox>())
            {
                if (c.Checked)
                {
                    // The OT box stands for periods 11 through 20. The other boxes carry their
                    // period number in Tag, e.g. "2" adds 2.
                    if (c.Tag.ToString() == "OT")
                    {
                        for(int ii=11;ii<=20;ii++){
                            allowedPeriods.Add(ii);
                        }

                    }
                    else
                    {
                        allowedPeriods.Add(Convert.ToInt32(c.Tag.ToString()));
                    }
                }
            }

            // Stops with a warning when no game is loaded or no period is checked, before any
            // drawing or file work.
            if (_report == null || _actions == null || allowedPeriods.Count == 0)
            {
                MessageBox.Show("No data available, please load game and select period(s).", "Print report", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            // generate PNG of shotchart
            byte[] pdata = PaintAndConvertShotChartToBase64( 
                _report.gamedata.ScheduledGameStart.ToString("yyyy-MM-dd") + "_" + _homeTeamShortname + "-" + _awayTeamShortname + "_shotchart.png", allowedPeriods);


            // Lets pending UI messages run before the longer HTML and PDF steps.
            System.Windows.Forms.Application.DoEvents();

            // stringbuilder for the HTML body
            StringBuilder sb = new StringBuilder();

            // generate HTML tables for faceoffs per player
            if (cbxBoxFaceoffHome.Checked || cbxBoxShotOnGoalHome.Checked)
            {
                // A team block starts only when at least one of that team's boxes is checked, and
                // it is closed by its own footer.
                sb.AppendLine(GenerateVereinsnamenHtml(true, allowedPeriods));
            }
            if (cbxBoxFaceoffHome.Checked)
            {
                sb.AppendLine(GenerateFaceoffHtmlTable(GenerateFaceoffStats(true, allowedPeriods)));
            }
            if (cbxBoxShotOnGoalHome.Checked)
            {
                sb.AppendLine(GenerateShotOnGoalHTMLTable(GenerateShotsOnGoalStats(true, allowedPeriods)));
            }
            if (cbxBoxFaceoffHome.Checked || cbxBoxShotOnGoalHome.Checked)
            {
                sb.AppendLine(GeneratePageFooter()); // add footer
            }


            // generate HTML tables for faceoffs per player
            if (cbxBoxFaceoffAway.Checked || cbxBoxShotOnGoalAway.Checked)
            {
                sb.AppendLine(GenerateVereinsnamenHtml(false, allowedPeriods));
            }
            if (cbxBoxFaceoffAway.Checked)
            {
                sb.AppendLine(GenerateFaceoffHtmlTable(GenerateFaceoffStats(false, allowedPeriods)));
            }
            if (cbxBoxShotOnGoalAway.Checked)
            {
                sb.AppendLine(GenerateShotOnGoalHTMLTable(GenerateShotsOnGoalStats(false, allowedPeriods)));
            }
            if (cbxBoxFaceoffAway.Checked || cbxBoxShotOnGoalAway.Checked)
            {
                sb.AppendLine(GeneratePageFooter()); // add footer
            }

            // embed HTML image, include HTML table and header
            sb.AppendLine(GenerateShotChart(pdata, allowedPeriods));
            // The shot chart page is added regardless of the boxes and ends with its own footer.
            sb.AppendLine(GeneratePageFooter()); // add footer


            string htmlBody = AddHtmlHeader(sb.ToString());

            NReco.PdfGenerator.HtmlToPdfConverter hpc = new HtmlToPdfConverter();

            // Placeholders are replaced in the finished HTML string, so every "[name]" token
            // written by GenerateShotChart must appear here with exactly the same spelling.
            htmlBody = htmlBody.Replace("[ShotChartImage]", "data:image/png;base64," + Convert.ToBase64String(pdata));

            // Each legend icon is redrawn onto a 16x16 bitmap, saved as PNG in memory and inlined
            // as a base64 data URI, so the converter needs no image files.
            using (MemoryStream home_save_memory = new MemoryStream())
            {
                System.Drawing.Image im = MyParentForm.GetImageResource("home_save");
                Bitmap bm = new Bitmap(16, 16, im.PixelFormat);
                Graphics g = System.Drawing.Graphics.FromImage(bm);
                g.DrawImage(im, 0, 0, 16, 16);
                bm.Save(home_save_memory, System.Drawing.Imaging.ImageFormat.Png);
                g.Dispose();
                bm.Dispose();
                htmlBody = htmlBody.Replace("[home_save]", "data:image/png;base64," + Convert.ToBase64String(home_save_memory.ToArray()));
            }
            using (MemoryStream home_goal_memory = new MemoryStream())
            {
                System.Drawing.Image im = MyParentForm.GetImageResource("home_goal");
                Bitmap bm = new Bitmap(16, 16, im.PixelFormat);
                Graphics g = System.Drawing.Graphics.FromImage(bm);
                g.DrawImage(im, 0, 0, 16, 16);
                bm.Save(home_goal_memory, System.Drawing.Imaging.ImageFormat.Png);
                g.Dispose();
                bm.Dispose();
                htmlBody = htmlBody.Replace("[home_goal]", "data:image/png;base64," + Convert.ToBase64String(home_goal_memory.ToArray()));
            }
            using (MemoryStream home_block_memory = new MemoryStream())
            {
                System.Drawing.Image im = MyParentForm.GetImageResource("home_block");
                Bitmap bm = new Bitmap(16, 16, im.PixelFormat);
                Graphics g = System.Drawing.Graphics.FromImage(bm);
                g.DrawImage(im, 0, 0, 16, 16);
                bm.Save(home_block_memory, ImageFormat.Png);
                g.Dispose();
                bm.Dispose();
                htmlBody = htmlBody.Replace("[home_block]", "data:image/png;base64," + Convert.ToBase64String(home_block_memory.ToArray()));
            }

            using (MemoryStream away_save_memory = new MemoryStream())
            {
                System.Drawing.Image im = MyParentForm.GetImageResource("away_save");
                Bitmap bm = new Bitmap(16, 16, im.PixelFormat);
                Graphics g = System.Drawing.Graphics.FromImage(bm);
                g.DrawImage(im, 0, 0, 16, 16);
                bm.Save(away_save_memory, System.Drawing.Imaging.ImageFormat.Png);
                g.Dispose();
                bm.Dispose();
                htmlBody = htmlBody.Replace("[away_save]", "data:image/png;base64," + Convert.ToBase64String(away_save_memory.ToArray()));
            }
            using (MemoryStream away_goal_memory = new MemoryStream())
            {
                System.Drawing.Image im = MyParentForm.GetImageResource("away_goal");
                Bitmap bm = new Bitmap(16, 16, im.PixelFormat);
                Graphics g = System.Drawing.Graphics.FromImage(bm);
                g.DrawImage(im, 0, 0, 16, 16);
                bm.Save(away_goal_memory, System.Drawing.Imaging.ImageFormat.Png);
                g.Dispose();
                bm.Dispose();
                htmlBody = htmlBody.Replace("[away_goal]", "data:image/png;base64," + Convert.ToBase64String(away_goal_memory.ToArray()));
            }
            using (MemoryStream away_block_memory = new MemoryStream())
            {
                System.Drawing.Image im = MyParentForm.GetImageResource("away_block");
                Bitmap bm = new Bitmap(16, 16, im.PixelFormat);
                Graphics g = System.Drawing.Graphics.FromImage(bm);
                g.DrawImage(im, 0, 0, 16, 16);
                bm.Save(away_block_memory, System.Drawing.Imaging.ImageFormat.Png);
                g.Dispose();
                bm.Dispose();
                htmlBody = htmlBody.Replace("[away_block]", "data:image/png;base64," + Convert.ToBase64String(away_block_memory.ToArray()));
            }

            byte[] pdfBytes = hpc.GeneratePdf(htmlBody);

            // The name is built from the scheduled start date and both short names, e.g.
            // "<date>_HOME-AWAY.pdf". A second print for the same game writes to the same name and
            // replaces the earlier file.
            string resultfile = String.Format("{0}_{1}-{2}.pdf", _report.gamedata.ScheduledGameStart.ToString("yyyy-MM-dd"), _report.HomeTeam.teamShortName, _report.AwayTeam.teamShortName);
            // The Reports folder next to the executable is created on first use.
            if (!Directory.Exists(Path.Combine(Application.StartupPath, "Reports"))) Directory.CreateDirectory(Path.Combine(Application.StartupPath, "Reports"));
            File.WriteAllBytes(Path.Combine(Application.StartupPath, "Reports", resultfile), pdfBytes);

            StatsReportForm prt = new StatsReportForm();
            prt.SetPdfContent(Path.Combine(Application.StartupPath, "Reports", resultfile));
            // The viewer is sized to the hosting form, so the control must be placed on a form
            // when printing.
            prt.SetWindowSize(this.ParentForm.Width, this.ParentForm.Height);
            prt.ShowDialog();
            prt.Dispose();
        }


        /// <summary>
        /// compiles a page footer as HTML
        /// </summary>
        /// <returns></returns>

        private string GeneratePageFooter()
        {
            // print page end - tag "footer" for css styling
            StringWriter stringWriter = new StringWriter();
            using (HtmlTextWriter writer = new HtmlTextWriter(stringWriter))
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "footer");
                writer.RenderBeginTag(HtmlTextWriterTag.P);
                writer.Write(
                    "Game " + _report.gamedata.gamename + " " + _homeTeamShortname + " vs. " + _awayTeamShortname +
                    " @ " + _report.gamedata.ScheduledGameStart.ToString("dd.MM.yyyy HH:mm") + ", created at: " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ", powered by talveno ");
                writer.RenderEndTag(); //p
            }
            return stringWriter.ToString();

        }

        /// <summary>
        /// generates the shot chart HTML part, using a helper routine to paint the shot chart
        /// </summary>
        /// <returns></returns>
        private string GenerateShotChart(byte[] pngData, List<int> allowedPeriods)
        {
            StringWriter stringWriter = new StringWriter();


            using (HtmlTextWriter writer = new HtmlTextWriter(stringWriter))
            {
                if (cbxBoxFaceoffHome.Checked || cbxBoxShotOnGoalHome.Checked || cbxBoxFaceoffAway.Checked || cbxBoxShotOnGoalAway.Checked)
                {
                    // The "print" class goes on this heading only when some team block precedes
                    // it. Its styling lives in Report.css.
                    writer.AddAttribute(HtmlTextWriterAttribute.Class, "print");
                }
                writer.AddStyleAttribute(HtmlTextWriterStyle.TextAlign, "center");
                writer.RenderBeginTag(HtmlTextWriterTag.H2);
                writer.Write("SHOT-CHART");
                writer.RenderEndTag();

                // add allowed periods string
                // generate period text
                List<string> periodText = new List<string>();
                if (allowedPeriods.Contains(1)) periodText.Add("1st Period");
                if (allowedPeriods.Contains(2)) periodText.Add("2nd Period");
                if (allowedPeriods.Contains(3)) periodText.Add("3rd Period");
                if (allowedPeriods.Contains(11)) periodText.Add("Overtime");

                // The period line is omitted only when periods 1, 2, 3 and 11 are all selected.
                // For example, selecting periods 1 and 3 writes "1st Period | 3rd Period".
                if (allowedPeriods.Contains(1) && allowedPeriods.Contains(2) && allowedPeriods.Contains(3) && allowedPeriods.Contains(11))
                {
                }
                else
                {
                    writer.AddStyleAttribute(HtmlTextWriterStyle.TextAlign, "center");
                    writer.RenderBeginTag(HtmlTextWriterTag.H6);
                    writer.Write( String.Join(" | ", periodText));
                    writer.RenderEndTag();
                }

                writer.AddAttribute(HtmlTextWriterAttribute.Src, "[ShotChartImage]");
                writer.AddAttribute(HtmlTextWriterAttribute.Width, "600");
                writer.AddAttribute(HtmlTextWriterAttribute.Height, "300");
                writer.AddAttribute(HtmlTextWriterAttribute.Alt, "shotchart");
                writer.RenderBeginTag(HtmlTextWriterTag.Img);
                writer.RenderEndTag(); //img

                writer.AddAttribute("style", "Margin-top:1cm;");
                writer.RenderBeginTag(HtmlTextWriterTag.Table);

                #region Images

                writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                    writer.RenderBeginTag(HtmlTextWriterTag.Td);
                        writer.AddAttribute(HtmlTextWriterAttribute.Src, "[home_save]");
                        writer.AddAttribute(HtmlTextWriterAttribute.Width, "16");
                        writer.AddAttribute(HtmlTextWriterAttribute.Height, "16");
                        writer.AddAttribute(HtmlTextWriterAttribute.Alt, "home_save");
                        writer.RenderBeginTag(HtmlTextWriterTag.Img);
                        writer.RenderEndTag(); //img
                    writer.RenderEndTag(); //td
                    writer.RenderBeginTag(HtmlTextWriterTag.Td);
                    writer.Write("Shot taken by " + _homeTeamShortname + ", saved by GK");
                    writer.RenderEndTag(); //td
                 writer.RenderEndTag(); //tr

                 writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                    writer.RenderBeginTag(HtmlTextWriterTag.Td);
                        writer.AddAttribute(HtmlTextWriterAttribute.Src, "[home_goal]");
                        writer.AddAttribute(HtmlTextWriterAttribute.Width, "16");
                        writer.AddAttribute(HtmlTextWriterAttribute.Height, "16");
                        writer.AddAttribute(HtmlTextWriterAttribute.Alt, "home_goal");
                        writer.RenderBeginTag(HtmlTextWriterTag.Img);
                        writer.RenderEndTag(); //img
                    writer.RenderEndTag(); //td
                    writer.RenderBeginTag(HtmlTextWriterTag.Td);
                    writer.Write("Goal scored by " + _homeTeamShortname);
                    writer.RenderEndTag(); //td
                writer.RenderEndTag(); //tr

                writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                    writer.RenderBeginTag(HtmlTextWriterTag.Td);
                    writer.AddAttribute(HtmlTextWriterAttribute.Src, "[home_block]");
                    writer.AddAttribute(HtmlTextWriterAttribute.Width, "16");
                    writer.AddAttribute(HtmlTextWriterAttribute.Height, "16");
                    writer.AddAttribute(HtmlTextWriterAttribute.Alt, "home_block");
                    writer.RenderBeginTag(HtmlTextWriterTag.Img);
                    writer.RenderEndTag(); //img
                    writer.RenderEndTag(); //td
                    writer.RenderBeginTag(HtmlTextWriterTag.Td);
                        writer.Write("Shot taken by "+_homeTeamShortname+", blocked by defender");
                    writer.RenderEndTag(); //td
                writer.RenderEndTag(); //tr

                writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                    writer.RenderBeginTag(HtmlTextWriterTag.Td);
                        writer.AddAttribute(HtmlTextWriterAttribute.Src, "[away_save]");
                        writer.AddAttribute(HtmlTextWriterAttribute.Width, "16");
                        writer.AddAttribute(HtmlTextWriterAttribute.Height, "16");
                        writer.AddAttribute(HtmlTextWriterAttribute.Alt, "home_save");
                        writer.RenderBeginTag(HtmlTextWriterTag.Img);
                        writer.RenderEndTag(); //img
                    writer.RenderEndTag(); //td
                    writer.RenderBeginTag(HtmlTextWriterTag.Td);
                    writer.Write("Shot taken by " + _awayTeamShortname + ", saved by GK");
                    writer.RenderEndTag(); //td
                writer.RenderEndTag(); //tr

                writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                    writer.RenderBeginTag(HtmlTextWriterTag.Td);
                    writer.AddAttribute(HtmlTextWriterAttribute.Src, "[away_goal]");
                    writer.AddAttribute(HtmlTextWriterAttribute.Width, "16");
                    writer.AddAttribute(HtmlTextWriterAttribute.Height, "16");
                    writer.AddAttribute(HtmlTextWriterAttribute.Alt, "home_save");
                    writer.RenderBeginTag(HtmlTextWriterTag.Img);
                    writer.RenderEndTag(); //img
                    writer.RenderEndTag(); //td
                    writer.RenderBeginTag(HtmlTextWriterTag.Td);
                        writer.Write("Goal scored by "+_awayTeamShortname);
                    writer.RenderEndTag(); //td
                writer.RenderEndTag(); //tr

                writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                    writer.RenderBeginTag(HtmlTextWriterTag.Td);
                    writer.AddAttribute(HtmlTextWriterAttribute.Src, "[away_block]");
                    writer.AddAttribute(HtmlTextWriterAttribute.Width, "16");
                    writer.AddAttribute(HtmlTextWriterAttribute.Height, "16");
                    writer.AddAttribute(HtmlTextWriterAttribute.Alt, "away_block");
                    writer.RenderBeginTag(HtmlTextWriterTag.Img);
                    writer.RenderEndTag(); //img
                writer.RenderEndTag(); //td
                    writer.RenderBeginTag(HtmlTextWriterTag.Td);
                        writer.Write("Shot taken by " + _awayTeamShortname + ", blocked by defender");
                    writer.RenderEndTag(); //td
                writer.RenderEndTag(); //tr
                #endregion

                writer.RenderEndTag(); //table
            }

            return stringWriter.ToString();
        }

        /// <summary>
        /// Writes one summary row. The label spans two cells to line up with the "#" and "Player"
        /// columns of the player rows, and the percentage is rounded to two decimals.
        /// </summary>
        private void TableRow(HtmlTextWriter writer, FaceoffResult result, string name)
        {
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            writer.AddAttribute(HtmlTextWriterAttribute.Colspan, "2");
            writer.RenderBeginTag(HtmlTextWriterTag.Td);
            writer.Write(name);
            writer.RenderEndTag();
            writer.RenderBeginTag(HtmlTextWriterTag.Td);
            writer.Write(result.Wins);
            writer.RenderEndTag();
            writer.RenderBeginTag(HtmlTextWriterTag.Td);
            writer.Write(result.Losses);
            writer.RenderEndTag();
            writer.RenderBeginTag(HtmlTextWriterTag.Td);
            writer.Write(result.Total);
            writer.RenderEndTag();
            writer.RenderBeginTag(HtmlTextWriterTag.Td);
            writer.Write(String.Format("{0}%", Math.Round(result.Percentage, 2)));
            writer.RenderEndTag();
            writer.RenderEndTag(); //tr
        }

        /// <summary>
        /// only called if faceoffs per player OR shots per player are output
        /// </summary>
        /// <param name="ishome"></param>
        /// <returns></returns>
        private string GenerateVereinsnamenHtml(bool ishome, List<int> allowedPeriods)
        {
            StringWriter stringWriter = new StringWriter();
            string teamname = ishome ? _report.HomeTeam.teamName : _report.AwayTeam.teamName;

            using (HtmlTextWriter writer = new HtmlTextWriter(stringWriter))
            {
                if (ishome == false && (cbxBoxFaceoffHome.Checked || cbxBoxShotOnGoalHome.Checked))
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Class, "print");
                }
                writer.AddStyleAttribute(HtmlTextWriterStyle.TextAlign, "center");
                writer.RenderBeginTag(HtmlTextWriterTag.H2);
                writer.Write(teamname);
                writer.RenderEndTag(); //teamname tag

                // add allowed periods string
                // generate period text
                List<string> periodText = new List<string>();
                if (allowedPeriods.Contains(1)) periodText.Add("1st Period");
                if (allowedPeriods.Contains(2)) periodText.Add("2nd Period");
                if (allowedPeriods.Contains(3)) periodText.Add("3rd Period");
                if (allowedPeriods.Contains(11)) periodText.Add("Overtime");

                if (allowedPeriods.Contains(1) && allowedPeriods.Contains(2) && allowedPeriods.Contains(3) && allowedPeriods.Contains(11))
                {
                }
                else
                {
                    writer.AddStyleAttribute(HtmlTextWriterStyle.TextAlign, "center");
                    writer.RenderBeginTag(HtmlTextWriterTag.H6);
                    writer.Write( String.Join(" | ", periodText));
                    writer.RenderEndTag();
                }
            }

            return stringWriter.ToString();
        }

        /// <summary>
        /// constructs the actual HTML header, adding CSS and the body content
        /// </summary>
        /// <param name="bodyinhalt"></param>
        /// <returns></returns>
        private string AddHtmlHeader(string bodyinhalt)
        {
            StringWriter stringWriter = new StringWriter();
            using (HtmlTextWriter writer = new HtmlTextWriter(stringWriter))
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Html);
                writer.RenderBeginTag(HtmlTextWriterTag.Head);

                writer.AddAttribute("http-equiv", "content-type");
                writer.AddAttribute(HtmlTextWriterAttribute.Content, "text/html");
                writer.AddAttribute("charset", "utf-8");
                writer.RenderBeginTag(HtmlTextWriterTag.Meta);
                writer.RenderEndTag(); //meta

                string fileName = Path.Combine(Application.StartupPath, "Report.css");
                string fileContent = File.ReadAllText(fileName);
                writer.RenderBeginTag("style");
                writer.Write(fileContent);
                writer.RenderEndTag(); //style

                writer.RenderEndTag(); //head


                writer.AddAttribute(HtmlTextWriterAttribute.Width, "100em");
                writer.RenderBeginTag(HtmlTextWriterTag.Body);
                    writer.Write(bodyinhalt);
                writer.RenderEndTag(); //body
                writer.RenderEndTag(); //html
            }

            return stringWriter.ToString();

        }

        /// <summary>
        /// generates the shots on goal list per player
        /// called for home and away depending on boxes checked
        /// </summary>
        /// <param name="summary"></param>
        /// <returns></returns>
        private string GenerateShotOnGoalHTMLTable(ShotsOnGoalPerTeam summary)
        {
            List<clsSinglePlayer> plist = summary.IsHomeTeam ? _report.playersHome : _report.playersAway;

            string cssclass = summary.IsHomeTeam ? "home" : "away";
            StringWriter stringWriter = new StringWriter();
            using (HtmlTextWriter writer = new HtmlTextWriter(stringWriter))
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "tabellen");
                writer.RenderBeginTag(HtmlTextWriterTag.Div);
                writer.RenderBeginTag(HtmlTextWriterTag.H4);
                writer.Write("Shots on Goal");
                writer.RenderEndTag();

                if (summary.playershots.Count > 0)
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Class, cssclass);
                    writer.RenderBeginTag(HtmlTextWriterTag.Table);
                        writer.RenderBeginTag(HtmlTextWriterTag.Thead);
                        writer.AddAttribute(HtmlTextWriterAttribute.Style, "background-color:#eeeeee");
                            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                                writer.RenderBeginTag(HtmlTextWriterTag.Th);
                                writer.Write("#");
                                writer.RenderEndTag();
                                writer.RenderBeginTag(HtmlTextWriterTag.Th);
                                writer.Write("Player");
                                writer.RenderEndTag();
                                writer.RenderBeginTag(HtmlTextWriterTag.Th);
                                writer.Write("Goals scored");
                                writer.RenderEndTag();
                                writer.RenderBeginTag(HtmlTextWriterTag.Th);
                                writer.Write("Shots saved");
                                writer.RenderEndTag();
                                writer.RenderBeginTag(HtmlTextWriterTag.Th);
                                writer.Write("Shots total");
                                writer.RenderEndTag();
                                writer.RenderBeginTag(HtmlTextWriterTag.Th);
                                writer.Write("Scoring Eff.%");
                                writer.RenderEndTag();
                            writer.RenderEndTag(); //tr
                        writer.RenderEndTag(); //thead

                        writer.RenderBeginTag(HtmlTextWriterTag.Tbody);

                        // Rows are ordered by total shots, highest first, with ties ordered by
                        // goals ascending.
                        foreach (var element in (summary.playershots.OrderByDescending(o => o.Value.Total).ThenBy(t => t.Value.Goal)))
                        {
                            // The keys came from this same roster in GenerateShotsOnGoalStats, so
                            // First finds a player for each key.
                            clsSinglePlayer pl = plist.Where(w => w.playerid == element.Key).First();

                            writer.RenderBeginTag(HtmlTextWriterTag.Tr);

                            writer.RenderBeginTag(HtmlTextWriterTag.Td);
                            writer.Write(pl.playerJerseyNr.ToString());
                            writer.RenderEndTag();

                            writer.RenderBeginTag(HtmlTextWriterTag.Td);
                            writer.Write(String.Format("{0} {1}", pl.lastName.ToUpper().Trim(), pl.firstName.Trim()));
                            writer.RenderEndTag();

                            writer.RenderBeginTag(HtmlTextWriterTag.Td);
                            writer.Write(element.Value.Goal.ToString());
                            writer.RenderEndTag();

                            writer.RenderBeginTag(HtmlTextWriterTag.Td);
                            writer.Write(element.Value.ShotSaved.ToString());
                            writer.RenderEndTag();

                            writer.RenderBeginTag(HtmlTextWriterTag.Td);
                            writer.Write(element.Value.Total.ToString());
                            writer.RenderEndTag();

                            writer.RenderBeginTag(HtmlTextWriterTag.Td);
                            writer.Write(String.Format("{0}%", Math.Round(element.Value.Percentage, 1)));
                            writer.RenderEndTag();

                            writer.RenderEndTag(); //tr

                        }


                        writer.RenderEndTag(); //tbody
                    writer.RenderEndTag(); //table
                }
                else
                {
                    writer.RenderBeginTag(HtmlTextWriterTag.Table);
                        writer.RenderBeginTag(HtmlTextWriterTag.Tbody);
                            writer.RenderBeginTag(HtmlTextWriterTag.Td);
                                writer.Write("No shots on goal recorded");
                            writer.RenderEndTag();
                        writer.RenderEndTag();
                    writer.RenderEndTag(); //table
                }



                writer.RenderEndTag(); //div
            }

            return stringWriter.ToString();

        }

        /// <summary>
        /// Writes one team's faceoff table: one row per player ordered by total then win
        /// percentage, both descending, followed by zone and period summary rows from TableRow.
        /// When no player was matched, a single "No faceoffs recorded" cell is written and the zone
        /// and period totals are not shown.
        /// </summary>
        private string GenerateFaceoffHtmlTable(FaceoffsPerTeam summary)
        {
            List<clsSinglePlayer> plist = summary.IsHomeTeam ? _report.playersHome : _report.playersAway;

            string cssclass = summary.IsHomeTeam ? "home" : "away";
            StringWriter stringWriter = new StringWriter();
            using (HtmlTextWriter writer = new HtmlTextWriter(stringWriter))
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "tabellen");
                writer.RenderBeginTag(HtmlTextWriterTag.Div);
                writer.RenderBeginTag(HtmlTextWriterTag.H4);
                writer.Write("Faceoffs");
                writer.RenderEndTag();

                if (summary.Playerresult.Count > 0)
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Class, cssclass);
                        writer.RenderBeginTag(HtmlTextWriterTag.Table);
                            writer.RenderBeginTag(HtmlTextWriterTag.Thead);
                            writer.AddAttribute(HtmlTextWriterAttribute.Style, "background-color:#eeeeee");
                                writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                                writer.RenderBeginTag(HtmlTextWriterTag.Th);
                                writer.Write("#");
                                writer.RenderEndTag();
                                writer.RenderBeginTag(HtmlTextWriterTag.Th);
                                writer.Write("Player");
                                writer.RenderEndTag();
                                writer.RenderBeginTag(HtmlTextWriterTag.Th);
                                writer.Write("Wins");
                                writer.RenderEndTag();
                                writer.RenderBeginTag(HtmlTextWriterTag.Th);
                                writer.Write("Losses");
                                writer.RenderEndTag();
                                writer.RenderBeginTag(HtmlTextWriterTag.Th);
                                writer.Write("Total");
                                writer.RenderEndTag();
                                writer.RenderBeginTag(HtmlTextWriterTag.Th);
                                writer.Write("Wins%");
                                writer.RenderEndTag();
                                writer.RenderEndTag(); //tr
                        writer.RenderEndTag(); //thead

                        writer.RenderBeginTag(HtmlTextWriterTag.Tbody);

                        foreach (var element in (summary.Playerresult.OrderByDescending(o => o.Value.Total).ThenByDescending(t => t.Value.Percentage)))
                        {
                            clsSinglePlayer pl = plist.Where(w => w.playerid == element.Key).First();

                            writer.RenderBeginTag(HtmlTextWriterTag.Tr);

                            writer.RenderBeginTag(HtmlTextWriterTag.Td);
                            writer.Write(pl.playerJerseyNr.ToString());
                            writer.RenderEndTag();

                            writer.RenderBeginTag(HtmlTextWriterTag.Td);
                            writer.Write(String.Format("{0} {1}", pl.lastName.ToUpper().Trim(), pl.firstName.Trim()));
                            writer.RenderEndTag();

                            writer.RenderBeginTag(HtmlTextWriterTag.Td);
                            writer.Write(element.Value.Wins.ToString());
                            writer.RenderEndTag();

                            writer.RenderBeginTag(HtmlTextWriterTag.Td);
                            writer.Write(element.Value.Losses.ToString());
                            writer.RenderEndTag();

                            writer.RenderBeginTag(HtmlTextWriterTag.Td);
                            writer.Write(element.Value.Total.ToString());
                            writer.RenderEndTag();

                            writer.RenderBeginTag(HtmlTextWriterTag.Td);
                            writer.Write(String.Format("{0}%", Math.Round(element.Value.Percentage, 1)));
                            writer.RenderEndTag();

                            writer.RenderEndTag(); //tr

                        }
                        writer.AddAttribute(HtmlTextWriterAttribute.Style, "background-color:#eeeeee");
                        writer.AddAttribute(HtmlTextWriterAttribute.Class, "header");
                        writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                            writer.AddAttribute(HtmlTextWriterAttribute.Colspan, "2");
                            writer.RenderBeginTag(HtmlTextWriterTag.Td);
                            writer.Write("Zone");
                            writer.RenderEndTag();
                        writer.RenderBeginTag(HtmlTextWriterTag.Td);
                            writer.Write("Wins");
                        writer.RenderEndTag();
                        writer.RenderBeginTag(HtmlTextWriterTag.Td);
                            writer.Write("Losses");
                        writer.RenderEndTag();
                        writer.RenderBeginTag(HtmlTextWriterTag.Td);
                            writer.Write("Total");
                        writer.RenderEndTag();
                        writer.RenderBeginTag(HtmlTextWriterTag.Td);
                            writer.Write("Wins%");
                        writer.RenderEndTag();
                        writer.RenderEndTag(); //tr

                        TableRow(writer, summary.Defensive, "Defensive");
                        TableRow(writer, summary.Neutral, "Neutral");
                        TableRow(writer, summary.Offensive, "Offensive");
                        TableRow(writer, summary.Total, "Total");
                        TableRow(writer, summary.Period1, "Period 1");
                        TableRow(writer, summary.Period2, "Period 2");
                        TableRow(writer, summary.Period3, "Period 3");
                        TableRow(writer, summary.PeriodOT, "OT");


                        writer.RenderEndTag(); //tbody
                    writer.RenderEndTag(); //table
                }
                else
                {
                    writer.RenderBeginTag(HtmlTextWriterTag.Table);
                    writer.RenderBeginTag(HtmlTextWriterTag.Tbody);
                    writer.RenderBeginTag(HtmlTextWriterTag.Td);
                    writer.Write("No faceoffs recorded");
                    writer.RenderEndTag();
                    writer.RenderEndTag();
                    writer.RenderEndTag(); //table
                }

                writer.RenderEndTag(); //div
            }

            return stringWriter.ToString();
        }

        /// <summary>
        /// renders the shot chart and returns it as PNG bytes for the HTML report
        /// </summary>
        /// <returns></returns>
        private byte[] PaintAndConvertShotChartToBase64(string filename, List<int> allowedPeriods)
        {
            Image iceRink = MyParentForm.GetImageResource("icerink");
            Bitmap bitmap = new Bitmap(600, 300, iceRink.PixelFormat);
            Graphics grafix = System.Drawing.Graphics.FromImage(bitmap);

            grafix.DrawImage(iceRink, 0, 0, 599 , 299);

            foreach (ShotAction shot in _actions.OfType<ShotAction>().Where(a => !a.IsDeleted && allowedPeriods.Contains(a.Period.Value)))
            {
                if (shot.RinkXCoord.HasValue && shot.RinkYCoord.HasValue)
                {
                    switch (shot.ActionSubType)
                    {
                        case "SAVE":
                            Image h_save = MyParentForm.GetImageResource("home_save");
                            Image a_save = MyParentForm.GetImageResource("away_save");
                            // Any team other than away, including an unassigned one, gets the home
                            // icon.
                            Image save = shot.Team != TeamSide.AwayTeam ? h_save : a_save;
                            grafix.DrawImage(save, shot.RinkXCoord.Value-8, shot.RinkYCoord.Value-8, 16,16);
                            break;
                        case "GOAL!":
                        case "GOAL":
                            Image h_goal = MyParentForm.GetImageResource("home_goal");
                            Image a_goal = MyParentForm.GetImageResource("away_goal");
                            Image goal = shot.Team != TeamSide.AwayTeam ? h_goal : a_goal;
                            grafix.DrawImage(goal, shot.RinkXCoord.Value - 8, shot.RinkYCoord.Value - 8, 16, 16);
                            break;
                        case "BLOCK":
                        case "BLOCKED":
                            Image h_block = MyParentForm.GetImageResource("home_block");
                            Image a_block = MyParentForm.GetImageResource("away_block");
                            Image block = shot.Team != TeamSide.AwayTeam ? h_block : a_block;
                            grafix.DrawImage(block, shot.RinkXCoord.Value - 8, shot.RinkYCoord.Value - 8, 16, 16);
                            break;
                        default:
                            break;
                    }
                }
            }

            grafix.Dispose();
            // The using block disposes the bitmap after it has been written to the stream, and the
            // bytes are copied out before the stream closes.
            using (bitmap)
            using (MemoryStream memory = new MemoryStream())
            {
                bitmap.Save(memory,System.Drawing.Imaging.ImageFormat.Png);
                return memory.ToArray();
            }
        }

        /// <summary>
        /// Copies the toggle's checked state into the selected action as its direction and redraws,
        /// which also reorders the rosters. The action's team is not recalculated.
        /// </summary>
        private void cbxHomeLeftToRight_MouseUp(object sender, MouseEventArgs e)
        {
            if (lisActions.SelectedIndex < 0) return;

            GameAction action = (GameAction)lisActions.Items[lisActions.SelectedIndex];

            action.HomeTeamPlaysFromLeftToRight = cbxHomeLeftToRight.Checked;

            DisplayActionDetails(action);
            RefreshActionList();
        }
    }
}

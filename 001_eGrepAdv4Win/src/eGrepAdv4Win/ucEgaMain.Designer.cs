namespace eGrepAdv4Win
{
    partial class ucEgaMain
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucEgaMain));
            this.ctxmGameAction = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ShotMissToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ShotSaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ShotGoalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ShotBlockedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ShotFannedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BullyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DelayedPenaltyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.changeXYOfCurrentActionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panHomeRoster = new System.Windows.Forms.Panel();
            this.flpHome = new System.Windows.Forms.FlowLayoutPanel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.cbxBoxBlockedHome = new System.Windows.Forms.CheckBox();
            this.cbxBoxShotOnGoalHome = new System.Windows.Forms.CheckBox();
            this.cbxBoxFaceoffHome = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblHomeTeamname = new System.Windows.Forms.Label();
            this.btnColorPickerHome = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnBlockedShotAction = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnDelayedPen = new System.Windows.Forms.Button();
            this.txtCurrentActionTimeMMSS = new System.Windows.Forms.TextBox();
            this.btnSoGAction = new System.Windows.Forms.Button();
            this.btnGoalAction = new System.Windows.Forms.Button();
            this.btnFaceoffAction = new System.Windows.Forms.Button();
            this.cbxHomeLeftToRight = new System.Windows.Forms.CheckBox();
            this.btnTeamSide = new System.Windows.Forms.Button();
            this.imlMenuIcons = new System.Windows.Forms.ImageList(this.components);
            this.lisActions = new System.Windows.Forms.ListBox();
            this.panAwayRoster = new System.Windows.Forms.Panel();
            this.flpAway = new System.Windows.Forms.FlowLayoutPanel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.cbxBoxBlockedAway = new System.Windows.Forms.CheckBox();
            this.cbxBoxShotOnGoalAway = new System.Windows.Forms.CheckBox();
            this.cbxBoxFaceoffAway = new System.Windows.Forms.CheckBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblAwayTeamname = new System.Windows.Forms.Label();
            this.btnColorPickerAway = new System.Windows.Forms.Button();
            this.lblXYpos = new System.Windows.Forms.Label();
            this.dlgColor = new System.Windows.Forms.ColorDialog();
            this.pBottom = new System.Windows.Forms.Panel();
            this.lisStats = new System.Windows.Forms.ListBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pPeriodSelection = new System.Windows.Forms.Panel();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.btnPrintReportHtml = new System.Windows.Forms.Button();
            this.pTop = new System.Windows.Forms.Panel();
            this.pTopRight = new System.Windows.Forms.Panel();
            this.pTopLeft = new System.Windows.Forms.Panel();
            this.picIceRink = new System.Windows.Forms.PictureBox();
            this.ctxmGameAction.SuspendLayout();
            this.panHomeRoster.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panAwayRoster.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel4.SuspendLayout();
            this.pBottom.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pPeriodSelection.SuspendLayout();
            this.pTop.SuspendLayout();
            this.pTopRight.SuspendLayout();
            this.pTopLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIceRink)).BeginInit();
            this.SuspendLayout();
            // 
            // ctxmGameAction
            // 
            this.ctxmGameAction.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ShotMissToolStripMenuItem,
            this.ShotSaveToolStripMenuItem,
            this.ShotGoalToolStripMenuItem,
            this.ShotBlockedToolStripMenuItem,
            this.ShotFannedToolStripMenuItem,
            this.BullyToolStripMenuItem,
            this.DelayedPenaltyToolStripMenuItem,
            this.toolStripSeparator1,
            this.changeXYOfCurrentActionToolStripMenuItem});
            this.ctxmGameAction.Name = "ctxmGameAction";
            this.ctxmGameAction.Size = new System.Drawing.Size(224, 186);
            this.ctxmGameAction.Click += new System.EventHandler(this.ctxmGameAction_Click);
            // 
            // ShotMissToolStripMenuItem
            // 
            this.ShotMissToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ShotMissToolStripMenuItem.Image")));
            this.ShotMissToolStripMenuItem.Name = "ShotMissToolStripMenuItem";
            this.ShotMissToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.ShotMissToolStripMenuItem.Tag = "SHOT-MISS";
            this.ShotMissToolStripMenuItem.Text = "SHOT MISS";
            this.ShotMissToolStripMenuItem.Visible = false;
            this.ShotMissToolStripMenuItem.Click += new System.EventHandler(this.ShotMissToolStripMenuItem_Click);
            // 
            // ShotSaveToolStripMenuItem
            // 
            this.ShotSaveToolStripMenuItem.Image = global::eGrepAdv4Win.Properties.Resources.home_save;
            this.ShotSaveToolStripMenuItem.Name = "ShotSaveToolStripMenuItem";
            this.ShotSaveToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.ShotSaveToolStripMenuItem.Tag = "SHOT-SAVE";
            this.ShotSaveToolStripMenuItem.Text = "SHOT SAVE";
            this.ShotSaveToolStripMenuItem.Click += new System.EventHandler(this.ShotSaveToolStripMenuItem_Click);
            // 
            // ShotGoalToolStripMenuItem
            // 
            this.ShotGoalToolStripMenuItem.Image = global::eGrepAdv4Win.Properties.Resources.home_goal;
            this.ShotGoalToolStripMenuItem.Name = "ShotGoalToolStripMenuItem";
            this.ShotGoalToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.ShotGoalToolStripMenuItem.Tag = "SHOT-GOAL";
            this.ShotGoalToolStripMenuItem.Text = "SHOT GOAL";
            this.ShotGoalToolStripMenuItem.Click += new System.EventHandler(this.ShotGoalToolStripMenuItem_Click);
            // 
            // ShotBlockedToolStripMenuItem
            // 
            this.ShotBlockedToolStripMenuItem.Image = global::eGrepAdv4Win.Properties.Resources.ShotSave;
            this.ShotBlockedToolStripMenuItem.Name = "ShotBlockedToolStripMenuItem";
            this.ShotBlockedToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.ShotBlockedToolStripMenuItem.Tag = "SHOT-BLOCKED";
            this.ShotBlockedToolStripMenuItem.Text = "SHOT BLOCKED";
            this.ShotBlockedToolStripMenuItem.Click += new System.EventHandler(this.ShotBlockedToolStripMenuItem_Click);
            // 
            // ShotFannedToolStripMenuItem
            // 
            this.ShotFannedToolStripMenuItem.Name = "ShotFannedToolStripMenuItem";
            this.ShotFannedToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.ShotFannedToolStripMenuItem.Tag = "SHOT-FANNED";
            this.ShotFannedToolStripMenuItem.Text = "SHOT FANNED";
            this.ShotFannedToolStripMenuItem.Visible = false;
            // 
            // BullyToolStripMenuItem
            // 
            this.BullyToolStripMenuItem.Image = global::eGrepAdv4Win.Properties.Resources.Download;
            this.BullyToolStripMenuItem.Name = "BullyToolStripMenuItem";
            this.BullyToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.BullyToolStripMenuItem.Text = "FACEOFF";
            this.BullyToolStripMenuItem.Click += new System.EventHandler(this.BullyToolStripMenuItem_Click);
            // 
            // DelayedPenaltyToolStripMenuItem
            // 
            this.DelayedPenaltyToolStripMenuItem.Image = global::eGrepAdv4Win.Properties.Resources.DelayedPenalty;
            this.DelayedPenaltyToolStripMenuItem.Name = "DelayedPenaltyToolStripMenuItem";
            this.DelayedPenaltyToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.DelayedPenaltyToolStripMenuItem.Text = "DELAYED PENALTY";
            this.DelayedPenaltyToolStripMenuItem.Visible = false;
            this.DelayedPenaltyToolStripMenuItem.Click += new System.EventHandler(this.DelayedPenaltyToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(220, 6);
            // 
            // changeXYOfCurrentActionToolStripMenuItem
            // 
            this.changeXYOfCurrentActionToolStripMenuItem.Name = "changeXYOfCurrentActionToolStripMenuItem";
            this.changeXYOfCurrentActionToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.changeXYOfCurrentActionToolStripMenuItem.Text = "Change XY of current action";
            this.changeXYOfCurrentActionToolStripMenuItem.Click += new System.EventHandler(this.changeXYOfCurrentActionToolStripMenuItem_Click);
            // 
            // panHomeRoster
            // 
            this.panHomeRoster.Controls.Add(this.flpHome);
            this.panHomeRoster.Controls.Add(this.panel5);
            this.panHomeRoster.Controls.Add(this.panel1);
            this.panHomeRoster.Dock = System.Windows.Forms.DockStyle.Left;
            this.panHomeRoster.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panHomeRoster.Location = new System.Drawing.Point(0, 0);
            this.panHomeRoster.Name = "panHomeRoster";
            this.panHomeRoster.Size = new System.Drawing.Size(325, 361);
            this.panHomeRoster.TabIndex = 1;
            // 
            // flpHome
            // 
            this.flpHome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpHome.Location = new System.Drawing.Point(0, 25);
            this.flpHome.Name = "flpHome";
            this.flpHome.Size = new System.Drawing.Size(325, 293);
            this.flpHome.TabIndex = 0;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.cbxBoxBlockedHome);
            this.panel5.Controls.Add(this.cbxBoxShotOnGoalHome);
            this.panel5.Controls.Add(this.cbxBoxFaceoffHome);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(0, 318);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(325, 43);
            this.panel5.TabIndex = 2;
            // 
            // cbxBoxShotOnGoalHome
            // 
            this.cbxBoxShotOnGoalHome.AutoSize = true;
            this.cbxBoxShotOnGoalHome.Checked = true;
            this.cbxBoxShotOnGoalHome.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxBoxShotOnGoalHome.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxBoxShotOnGoalHome.Location = new System.Drawing.Point(88, 6);
            this.cbxBoxShotOnGoalHome.Name = "cbxBoxShotOnGoalHome";
            this.cbxBoxShotOnGoalHome.Size = new System.Drawing.Size(106, 20);
            this.cbxBoxShotOnGoalHome.TabIndex = 1;
            this.cbxBoxShotOnGoalHome.Text = "Shots on Goal";
            this.cbxBoxShotOnGoalHome.UseVisualStyleBackColor = true;
            // 
            // cbxBoxFaceoffHome
            // 
            this.cbxBoxFaceoffHome.AutoSize = true;
            this.cbxBoxFaceoffHome.Checked = true;
            this.cbxBoxFaceoffHome.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxBoxFaceoffHome.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxBoxFaceoffHome.Location = new System.Drawing.Point(7, 6);
            this.cbxBoxFaceoffHome.Name = "cbxBoxFaceoffHome";
            this.cbxBoxFaceoffHome.Size = new System.Drawing.Size(75, 20);
            this.cbxBoxFaceoffHome.TabIndex = 0;
            this.cbxBoxFaceoffHome.Text = "Faceoffs";
            this.cbxBoxFaceoffHome.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblHomeTeamname);
            this.panel1.Controls.Add(this.btnColorPickerHome);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(325, 25);
            this.panel1.TabIndex = 1;
            // 
            // lblHomeTeamname
            // 
            this.lblHomeTeamname.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lblHomeTeamname.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHomeTeamname.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHomeTeamname.Location = new System.Drawing.Point(0, 0);
            this.lblHomeTeamname.Name = "lblHomeTeamname";
            this.lblHomeTeamname.Size = new System.Drawing.Size(292, 25);
            this.lblHomeTeamname.TabIndex = 0;
            this.lblHomeTeamname.Text = "Home";
            this.lblHomeTeamname.DoubleClick += new System.EventHandler(this.lblHomeTeamname_DoubleClick);
            // 
            // btnColorPickerHome
            // 
            this.btnColorPickerHome.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnColorPickerHome.Image = global::eGrepAdv4Win.Properties.Resources.Gear;
            this.btnColorPickerHome.Location = new System.Drawing.Point(292, 0);
            this.btnColorPickerHome.Name = "btnColorPickerHome";
            this.btnColorPickerHome.Size = new System.Drawing.Size(33, 25);
            this.btnColorPickerHome.TabIndex = 1;
            this.btnColorPickerHome.UseVisualStyleBackColor = true;
            this.btnColorPickerHome.Click += new System.EventHandler(this.btnColorPickerHome_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.btnBlockedShotAction);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.btnDelayedPen);
            this.panel3.Controls.Add(this.txtCurrentActionTimeMMSS);
            this.panel3.Controls.Add(this.btnSoGAction);
            this.panel3.Controls.Add(this.btnGoalAction);
            this.panel3.Controls.Add(this.btnFaceoffAction);
            this.panel3.Controls.Add(this.cbxHomeLeftToRight);
            this.panel3.Controls.Add(this.btnTeamSide);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 300);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(600, 61);
            this.panel3.TabIndex = 3;
            // 
            // btnBlockedShotAction
            // 
            this.btnBlockedShotAction.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBlockedShotAction.Image = global::eGrepAdv4Win.Properties.Resources.ShotSave;
            this.btnBlockedShotAction.Location = new System.Drawing.Point(86, 16);
            this.btnBlockedShotAction.Name = "btnBlockedShotAction";
            this.btnBlockedShotAction.Size = new System.Drawing.Size(85, 38);
            this.btnBlockedShotAction.TabIndex = 19;
            this.btnBlockedShotAction.Text = "[B]locked Shot";
            this.btnBlockedShotAction.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnBlockedShotAction.UseVisualStyleBackColor = true;
            this.btnBlockedShotAction.Click += new System.EventHandler(this.btnBlockedShot_Click);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Gray;
            this.label4.Location = new System.Drawing.Point(531, 1);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 13);
            this.label4.TabIndex = 18;
            this.label4.Text = "DIRECTION";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Gray;
            this.label3.Location = new System.Drawing.Point(456, 1);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 13);
            this.label3.TabIndex = 17;
            this.label3.Text = "TEAM";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Gray;
            this.label2.Location = new System.Drawing.Point(360, 1);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 13);
            this.label2.TabIndex = 16;
            this.label2.Text = "GAMETIME";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Gray;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(351, 13);
            this.label1.TabIndex = 15;
            this.label1.Text = "| ------------------------------- ACTIONS ------------------------------- |";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnDelayedPen
            // 
            this.btnDelayedPen.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelayedPen.Image = global::eGrepAdv4Win.Properties.Resources.DelayedPenalty;
            this.btnDelayedPen.Location = new System.Drawing.Point(343, 13);
            this.btnDelayedPen.Name = "btnDelayedPen";
            this.btnDelayedPen.Size = new System.Drawing.Size(11, 41);
            this.btnDelayedPen.TabIndex = 14;
            this.btnDelayedPen.Text = "[D]elayed Pen";
            this.btnDelayedPen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDelayedPen.UseVisualStyleBackColor = true;
            this.btnDelayedPen.Visible = false;
            this.btnDelayedPen.Click += new System.EventHandler(this.btnDelayedPen_Click);
            // 
            // txtCurrentActionTimeMMSS
            // 
            this.txtCurrentActionTimeMMSS.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCurrentActionTimeMMSS.Location = new System.Drawing.Point(359, 17);
            this.txtCurrentActionTimeMMSS.Name = "txtCurrentActionTimeMMSS";
            this.txtCurrentActionTimeMMSS.Size = new System.Drawing.Size(92, 36);
            this.txtCurrentActionTimeMMSS.TabIndex = 13;
            this.txtCurrentActionTimeMMSS.Text = "0000";
            this.txtCurrentActionTimeMMSS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCurrentActionTimeMMSS.TextChanged += new System.EventHandler(this.txtCurrentActionTimeMMSS_TextChanged);
            this.txtCurrentActionTimeMMSS.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.txtCurrentActionTimeMMSS_MouseDoubleClick);
            // 
            // btnSoGAction
            // 
            this.btnSoGAction.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSoGAction.Image = global::eGrepAdv4Win.Properties.Resources.home_save;
            this.btnSoGAction.Location = new System.Drawing.Point(4, 16);
            this.btnSoGAction.Name = "btnSoGAction";
            this.btnSoGAction.Size = new System.Drawing.Size(73, 38);
            this.btnSoGAction.TabIndex = 10;
            this.btnSoGAction.Text = "[S]ave";
            this.btnSoGAction.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSoGAction.UseVisualStyleBackColor = true;
            this.btnSoGAction.Click += new System.EventHandler(this.btnSoGAction_Click);
            // 
            // btnGoalAction
            // 
            this.btnGoalAction.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGoalAction.Image = global::eGrepAdv4Win.Properties.Resources.home_goal;
            this.btnGoalAction.Location = new System.Drawing.Point(179, 16);
            this.btnGoalAction.Name = "btnGoalAction";
            this.btnGoalAction.Size = new System.Drawing.Size(68, 38);
            this.btnGoalAction.TabIndex = 12;
            this.btnGoalAction.Text = "[G]oal";
            this.btnGoalAction.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGoalAction.UseVisualStyleBackColor = true;
            this.btnGoalAction.Click += new System.EventHandler(this.btnGoalAction_Click);
            // 
            // btnFaceoffAction
            // 
            this.btnFaceoffAction.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFaceoffAction.Image = global::eGrepAdv4Win.Properties.Resources.Download;
            this.btnFaceoffAction.Location = new System.Drawing.Point(253, 16);
            this.btnFaceoffAction.Name = "btnFaceoffAction";
            this.btnFaceoffAction.Size = new System.Drawing.Size(84, 38);
            this.btnFaceoffAction.TabIndex = 11;
            this.btnFaceoffAction.Text = "[F]aceoff";
            this.btnFaceoffAction.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFaceoffAction.UseVisualStyleBackColor = true;
            this.btnFaceoffAction.Click += new System.EventHandler(this.btnFaceoffAction_Click);
            // 
            // cbxHomeLeftToRight
            // 
            this.cbxHomeLeftToRight.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbxHomeLeftToRight.Checked = true;
            this.cbxHomeLeftToRight.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxHomeLeftToRight.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxHomeLeftToRight.Location = new System.Drawing.Point(534, 16);
            this.cbxHomeLeftToRight.Name = "cbxHomeLeftToRight";
            this.cbxHomeLeftToRight.Size = new System.Drawing.Size(59, 37);
            this.cbxHomeLeftToRight.TabIndex = 9;
            this.cbxHomeLeftToRight.Text = "H>>";
            this.cbxHomeLeftToRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbxHomeLeftToRight.UseVisualStyleBackColor = true;
            this.cbxHomeLeftToRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cbxHomeLeftToRight_MouseUp);
            // 
            // btnTeamSide
            // 
            this.btnTeamSide.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTeamSide.Location = new System.Drawing.Point(456, 16);
            this.btnTeamSide.Name = "btnTeamSide";
            this.btnTeamSide.Size = new System.Drawing.Size(72, 37);
            this.btnTeamSide.TabIndex = 2;
            this.btnTeamSide.Text = "HOME";
            this.btnTeamSide.UseVisualStyleBackColor = true;
            this.btnTeamSide.Click += new System.EventHandler(this.btnTeamSide_Click);
            // 
            // imlMenuIcons
            // 
            this.imlMenuIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlMenuIcons.ImageStream")));
            this.imlMenuIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.imlMenuIcons.Images.SetKeyName(0, "0.png");
            this.imlMenuIcons.Images.SetKeyName(1, "1.png");
            this.imlMenuIcons.Images.SetKeyName(2, "2.png");
            this.imlMenuIcons.Images.SetKeyName(3, "3.png");
            this.imlMenuIcons.Images.SetKeyName(4, "4.png");
            this.imlMenuIcons.Images.SetKeyName(5, "5.png");
            this.imlMenuIcons.Images.SetKeyName(6, "6.png");
            this.imlMenuIcons.Images.SetKeyName(7, "7.png");
            this.imlMenuIcons.Images.SetKeyName(8, "8.png");
            this.imlMenuIcons.Images.SetKeyName(9, "9.png");
            this.imlMenuIcons.Images.SetKeyName(10, "Alarme.png");
            this.imlMenuIcons.Images.SetKeyName(11, "Ampersand.png");
            this.imlMenuIcons.Images.SetKeyName(12, "Application.png");
            this.imlMenuIcons.Images.SetKeyName(13, "Applications.png");
            this.imlMenuIcons.Images.SetKeyName(14, "Arrow1 Down.png");
            this.imlMenuIcons.Images.SetKeyName(15, "Arrow1 DownLeft.png");
            this.imlMenuIcons.Images.SetKeyName(16, "Arrow1 DownRight.png");
            this.imlMenuIcons.Images.SetKeyName(17, "Arrow1 Left.png");
            this.imlMenuIcons.Images.SetKeyName(18, "Arrow1 Right.png");
            this.imlMenuIcons.Images.SetKeyName(19, "Arrow1 Up.png");
            this.imlMenuIcons.Images.SetKeyName(20, "Arrow1 UpLeft.png");
            this.imlMenuIcons.Images.SetKeyName(21, "Arrow1 UpRight.png");
            this.imlMenuIcons.Images.SetKeyName(22, "Arrow2 Down.png");
            this.imlMenuIcons.Images.SetKeyName(23, "Arrow2 DownLeft.png");
            this.imlMenuIcons.Images.SetKeyName(24, "Arrow2 DownRight.png");
            this.imlMenuIcons.Images.SetKeyName(25, "Arrow2 Left.png");
            this.imlMenuIcons.Images.SetKeyName(26, "Arrow2 Right.png");
            this.imlMenuIcons.Images.SetKeyName(27, "Arrow2 Up.png");
            this.imlMenuIcons.Images.SetKeyName(28, "Arrow2 UpLeft.png");
            this.imlMenuIcons.Images.SetKeyName(29, "Arrow2 UpRight.png");
            this.imlMenuIcons.Images.SetKeyName(30, "Arrow3 Down.png");
            this.imlMenuIcons.Images.SetKeyName(31, "Arrow3 Left.png");
            this.imlMenuIcons.Images.SetKeyName(32, "Arrow3 Right.png");
            this.imlMenuIcons.Images.SetKeyName(33, "Arrow3 Up.png");
            this.imlMenuIcons.Images.SetKeyName(34, "Attach.png");
            this.imlMenuIcons.Images.SetKeyName(35, "Audio Message.png");
            this.imlMenuIcons.Images.SetKeyName(36, "Back Top.png");
            this.imlMenuIcons.Images.SetKeyName(37, "Back.png");
            this.imlMenuIcons.Images.SetKeyName(38, "Bubble 1.png");
            this.imlMenuIcons.Images.SetKeyName(39, "Bubble 3.png");
            this.imlMenuIcons.Images.SetKeyName(40, "Burn.png");
            this.imlMenuIcons.Images.SetKeyName(41, "Calc.png");
            this.imlMenuIcons.Images.SetKeyName(42, "Calendar.png");
            this.imlMenuIcons.Images.SetKeyName(43, "Cancel.png");
            this.imlMenuIcons.Images.SetKeyName(44, "Car.png");
            this.imlMenuIcons.Images.SetKeyName(45, "Card1.png");
            this.imlMenuIcons.Images.SetKeyName(46, "Card2.png");
            this.imlMenuIcons.Images.SetKeyName(47, "Card3.png");
            this.imlMenuIcons.Images.SetKeyName(48, "Card4.png");
            this.imlMenuIcons.Images.SetKeyName(49, "Cart.png");
            this.imlMenuIcons.Images.SetKeyName(50, "Cart2.png");
            this.imlMenuIcons.Images.SetKeyName(51, "Cd.png");
            this.imlMenuIcons.Images.SetKeyName(52, "Clipboard Copy.png");
            this.imlMenuIcons.Images.SetKeyName(53, "Clipboard Cut.png");
            this.imlMenuIcons.Images.SetKeyName(54, "Clipboard Paste.png");
            this.imlMenuIcons.Images.SetKeyName(55, "Clock.png");
            this.imlMenuIcons.Images.SetKeyName(56, "Computer.png");
            this.imlMenuIcons.Images.SetKeyName(57, "Contact.png");
            this.imlMenuIcons.Images.SetKeyName(58, "Copyright.png");
            this.imlMenuIcons.Images.SetKeyName(59, "Cube.png");
            this.imlMenuIcons.Images.SetKeyName(60, "Currency Dollar.png");
            this.imlMenuIcons.Images.SetKeyName(61, "Currency Euro.png");
            this.imlMenuIcons.Images.SetKeyName(62, "Currency Pound.png");
            this.imlMenuIcons.Images.SetKeyName(63, "Database.png");
            this.imlMenuIcons.Images.SetKeyName(64, "Direction Diag1.png");
            this.imlMenuIcons.Images.SetKeyName(65, "Direction Diag2.png");
            this.imlMenuIcons.Images.SetKeyName(66, "Direction Horz.png");
            this.imlMenuIcons.Images.SetKeyName(67, "Direction Vert.png");
            this.imlMenuIcons.Images.SetKeyName(68, "Directions.png");
            this.imlMenuIcons.Images.SetKeyName(69, "Discuss.png");
            this.imlMenuIcons.Images.SetKeyName(70, "Document New.png");
            this.imlMenuIcons.Images.SetKeyName(71, "Document.png");
            this.imlMenuIcons.Images.SetKeyName(72, "Document2.png");
            this.imlMenuIcons.Images.SetKeyName(73, "Dots Down.png");
            this.imlMenuIcons.Images.SetKeyName(74, "Dots Up.png");
            this.imlMenuIcons.Images.SetKeyName(75, "Dots.png");
            this.imlMenuIcons.Images.SetKeyName(76, "Download.png");
            this.imlMenuIcons.Images.SetKeyName(77, "Email.png");
            this.imlMenuIcons.Images.SetKeyName(78, "Exclamation.png");
            this.imlMenuIcons.Images.SetKeyName(79, "Fbook.png");
            this.imlMenuIcons.Images.SetKeyName(80, "Flag.png");
            this.imlMenuIcons.Images.SetKeyName(81, "Folder.png");
            this.imlMenuIcons.Images.SetKeyName(82, "Folder2.png");
            this.imlMenuIcons.Images.SetKeyName(83, "Folder3.png");
            this.imlMenuIcons.Images.SetKeyName(84, "Footprint.png");
            this.imlMenuIcons.Images.SetKeyName(85, "Forbidden.png");
            this.imlMenuIcons.Images.SetKeyName(86, "Full Screen.png");
            this.imlMenuIcons.Images.SetKeyName(87, "Full Size.png");
            this.imlMenuIcons.Images.SetKeyName(88, "Game.png");
            this.imlMenuIcons.Images.SetKeyName(89, "Gear.png");
            this.imlMenuIcons.Images.SetKeyName(90, "Globe.png");
            this.imlMenuIcons.Images.SetKeyName(91, "Go In.png");
            this.imlMenuIcons.Images.SetKeyName(92, "Go Out.png");
            this.imlMenuIcons.Images.SetKeyName(93, "Graph.png");
            this.imlMenuIcons.Images.SetKeyName(94, "Hand.png");
            this.imlMenuIcons.Images.SetKeyName(95, "Hdd Network.png");
            this.imlMenuIcons.Images.SetKeyName(96, "Hdd.png");
            this.imlMenuIcons.Images.SetKeyName(97, "Health.png");
            this.imlMenuIcons.Images.SetKeyName(98, "Heart.png");
            this.imlMenuIcons.Images.SetKeyName(99, "Home.png");
            this.imlMenuIcons.Images.SetKeyName(100, "Home2.png");
            this.imlMenuIcons.Images.SetKeyName(101, "Info.png");
            this.imlMenuIcons.Images.SetKeyName(102, "Info2.png");
            this.imlMenuIcons.Images.SetKeyName(103, "Ipod.png");
            this.imlMenuIcons.Images.SetKeyName(104, "Key.png");
            this.imlMenuIcons.Images.SetKeyName(105, "Light.png");
            this.imlMenuIcons.Images.SetKeyName(106, "Link.png");
            this.imlMenuIcons.Images.SetKeyName(107, "Lock Open.png");
            this.imlMenuIcons.Images.SetKeyName(108, "Lock.png");
            this.imlMenuIcons.Images.SetKeyName(109, "Loop.png");
            this.imlMenuIcons.Images.SetKeyName(110, "Luggage.png");
            this.imlMenuIcons.Images.SetKeyName(111, "Mail.png");
            this.imlMenuIcons.Images.SetKeyName(112, "Man.png");
            this.imlMenuIcons.Images.SetKeyName(113, "Microphone.png");
            this.imlMenuIcons.Images.SetKeyName(114, "Minus.png");
            this.imlMenuIcons.Images.SetKeyName(115, "Mobile.png");
            this.imlMenuIcons.Images.SetKeyName(116, "Mouse.png");
            this.imlMenuIcons.Images.SetKeyName(117, "Movie.png");
            this.imlMenuIcons.Images.SetKeyName(118, "Music.png");
            this.imlMenuIcons.Images.SetKeyName(119, "Music2.png");
            this.imlMenuIcons.Images.SetKeyName(120, "Nuke.png");
            this.imlMenuIcons.Images.SetKeyName(121, "Ok.png");
            this.imlMenuIcons.Images.SetKeyName(122, "Paragraph.png");
            this.imlMenuIcons.Images.SetKeyName(123, "Percent.png");
            this.imlMenuIcons.Images.SetKeyName(124, "Phone.png");
            this.imlMenuIcons.Images.SetKeyName(125, "Photo.png");
            this.imlMenuIcons.Images.SetKeyName(126, "Picture.png");
            this.imlMenuIcons.Images.SetKeyName(127, "Player Eject.png");
            this.imlMenuIcons.Images.SetKeyName(128, "Player FastFwd.png");
            this.imlMenuIcons.Images.SetKeyName(129, "Player FastRev.png");
            this.imlMenuIcons.Images.SetKeyName(130, "Player Next.png");
            this.imlMenuIcons.Images.SetKeyName(131, "Player Pause.png");
            this.imlMenuIcons.Images.SetKeyName(132, "Player Play.png");
            this.imlMenuIcons.Images.SetKeyName(133, "Player Previous.png");
            this.imlMenuIcons.Images.SetKeyName(134, "Player Record.png");
            this.imlMenuIcons.Images.SetKeyName(135, "Player Stop.png");
            this.imlMenuIcons.Images.SetKeyName(136, "Plus.png");
            this.imlMenuIcons.Images.SetKeyName(137, "Podcast.png");
            this.imlMenuIcons.Images.SetKeyName(138, "Pointer.png");
            this.imlMenuIcons.Images.SetKeyName(139, "Poll.png");
            this.imlMenuIcons.Images.SetKeyName(140, "Printer.png");
            this.imlMenuIcons.Images.SetKeyName(141, "Puzzle.png");
            this.imlMenuIcons.Images.SetKeyName(142, "Question.png");
            this.imlMenuIcons.Images.SetKeyName(143, "Reduced Size.png");
            this.imlMenuIcons.Images.SetKeyName(144, "Refresh.png");
            this.imlMenuIcons.Images.SetKeyName(145, "Rss 1.png");
            this.imlMenuIcons.Images.SetKeyName(146, "Rss 2.png");
            this.imlMenuIcons.Images.SetKeyName(147, "Save.png");
            this.imlMenuIcons.Images.SetKeyName(148, "Screen.png");
            this.imlMenuIcons.Images.SetKeyName(149, "Search.png");
            this.imlMenuIcons.Images.SetKeyName(150, "Security.png");
            this.imlMenuIcons.Images.SetKeyName(151, "Sitemap.png");
            this.imlMenuIcons.Images.SetKeyName(152, "Size Diag1.png");
            this.imlMenuIcons.Images.SetKeyName(153, "Size Diag2.png");
            this.imlMenuIcons.Images.SetKeyName(154, "Size Horz.png");
            this.imlMenuIcons.Images.SetKeyName(155, "Size Vert.png");
            this.imlMenuIcons.Images.SetKeyName(156, "Sleep.png");
            this.imlMenuIcons.Images.SetKeyName(157, "Smiley1.png");
            this.imlMenuIcons.Images.SetKeyName(158, "Smiley2.png");
            this.imlMenuIcons.Images.SetKeyName(159, "Smiley3.png");
            this.imlMenuIcons.Images.SetKeyName(160, "Sound Minus.png");
            this.imlMenuIcons.Images.SetKeyName(161, "Sound Off.png");
            this.imlMenuIcons.Images.SetKeyName(162, "Sound On.png");
            this.imlMenuIcons.Images.SetKeyName(163, "Sound Plus.png");
            this.imlMenuIcons.Images.SetKeyName(164, "Standby.png");
            this.imlMenuIcons.Images.SetKeyName(165, "Star.png");
            this.imlMenuIcons.Images.SetKeyName(166, "Start.png");
            this.imlMenuIcons.Images.SetKeyName(167, "Stats 3.png");
            this.imlMenuIcons.Images.SetKeyName(168, "Stats.png");
            this.imlMenuIcons.Images.SetKeyName(169, "Stats2.png");
            this.imlMenuIcons.Images.SetKeyName(170, "Table.png");
            this.imlMenuIcons.Images.SetKeyName(171, "Tag.png");
            this.imlMenuIcons.Images.SetKeyName(172, "Tape.png");
            this.imlMenuIcons.Images.SetKeyName(173, "Target.png");
            this.imlMenuIcons.Images.SetKeyName(174, "Text Large.png");
            this.imlMenuIcons.Images.SetKeyName(175, "Text Meduim.png");
            this.imlMenuIcons.Images.SetKeyName(176, "Text Minus.png");
            this.imlMenuIcons.Images.SetKeyName(177, "Text Plus.png");
            this.imlMenuIcons.Images.SetKeyName(178, "Text Small.png");
            this.imlMenuIcons.Images.SetKeyName(179, "Thumb Down.png");
            this.imlMenuIcons.Images.SetKeyName(180, "Thumb Up.png");
            this.imlMenuIcons.Images.SetKeyName(181, "Tool.png");
            this.imlMenuIcons.Images.SetKeyName(182, "Tool2.png");
            this.imlMenuIcons.Images.SetKeyName(183, "Trackback.png");
            this.imlMenuIcons.Images.SetKeyName(184, "Trash.png");
            this.imlMenuIcons.Images.SetKeyName(185, "Travel.png");
            this.imlMenuIcons.Images.SetKeyName(186, "Tree.png");
            this.imlMenuIcons.Images.SetKeyName(187, "Tv.png");
            this.imlMenuIcons.Images.SetKeyName(188, "User.png");
            this.imlMenuIcons.Images.SetKeyName(189, "Video.png");
            this.imlMenuIcons.Images.SetKeyName(190, "Wait.png");
            this.imlMenuIcons.Images.SetKeyName(191, "Warning.png");
            this.imlMenuIcons.Images.SetKeyName(192, "Weather Cloud.png");
            this.imlMenuIcons.Images.SetKeyName(193, "Weather Could Sun.png");
            this.imlMenuIcons.Images.SetKeyName(194, "Weather Rain.png");
            this.imlMenuIcons.Images.SetKeyName(195, "Weather Snow.png");
            this.imlMenuIcons.Images.SetKeyName(196, "Weather Sun.png");
            this.imlMenuIcons.Images.SetKeyName(197, "Wizard.png");
            this.imlMenuIcons.Images.SetKeyName(198, "Woman.png");
            this.imlMenuIcons.Images.SetKeyName(199, "Wordpress.png");
            this.imlMenuIcons.Images.SetKeyName(200, "Write.png");
            this.imlMenuIcons.Images.SetKeyName(201, "Write2.png");
            this.imlMenuIcons.Images.SetKeyName(202, "Write3.png");
            this.imlMenuIcons.Images.SetKeyName(203, "Zoom In.png");
            this.imlMenuIcons.Images.SetKeyName(204, "Zoom Out.png");
            // 
            // lisActions
            // 
            this.lisActions.Dock = System.Windows.Forms.DockStyle.Left;
            this.lisActions.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lisActions.FormattingEnabled = true;
            this.lisActions.IntegralHeight = false;
            this.lisActions.ItemHeight = 17;
            this.lisActions.Location = new System.Drawing.Point(0, 0);
            this.lisActions.Name = "lisActions";
            this.lisActions.Size = new System.Drawing.Size(600, 236);
            this.lisActions.TabIndex = 0;
            this.lisActions.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lisActions_MouseClick);
            this.lisActions.SelectedIndexChanged += new System.EventHandler(this.lisActions_SelectedIndexChanged);
            this.lisActions.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lisActions_MouseDoubleClick);
            // 
            // panAwayRoster
            // 
            this.panAwayRoster.Controls.Add(this.flpAway);
            this.panAwayRoster.Controls.Add(this.panel6);
            this.panAwayRoster.Controls.Add(this.panel4);
            this.panAwayRoster.Dock = System.Windows.Forms.DockStyle.Left;
            this.panAwayRoster.Location = new System.Drawing.Point(325, 0);
            this.panAwayRoster.Name = "panAwayRoster";
            this.panAwayRoster.Size = new System.Drawing.Size(325, 361);
            this.panAwayRoster.TabIndex = 8;
            // 
            // flpAway
            // 
            this.flpAway.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpAway.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flpAway.Location = new System.Drawing.Point(0, 25);
            this.flpAway.Name = "flpAway";
            this.flpAway.Size = new System.Drawing.Size(325, 293);
            this.flpAway.TabIndex = 0;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.cbxBoxBlockedAway);
            this.panel6.Controls.Add(this.cbxBoxShotOnGoalAway);
            this.panel6.Controls.Add(this.cbxBoxFaceoffAway);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(0, 318);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(325, 43);
            this.panel6.TabIndex = 3;
            // 
            // cbxBoxShotOnGoalAway
            // 
            this.cbxBoxShotOnGoalAway.AutoSize = true;
            this.cbxBoxShotOnGoalAway.Checked = true;
            this.cbxBoxShotOnGoalAway.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxBoxShotOnGoalAway.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxBoxShotOnGoalAway.Location = new System.Drawing.Point(87, 6);
            this.cbxBoxShotOnGoalAway.Name = "cbxBoxShotOnGoalAway";
            this.cbxBoxShotOnGoalAway.Size = new System.Drawing.Size(106, 20);
            this.cbxBoxShotOnGoalAway.TabIndex = 1;
            this.cbxBoxShotOnGoalAway.Text = "Shots on Goal";
            this.cbxBoxShotOnGoalAway.UseVisualStyleBackColor = true;
            // 
            // cbxBoxFaceoffAway
            // 
            this.cbxBoxFaceoffAway.AutoSize = true;
            this.cbxBoxFaceoffAway.Checked = true;
            this.cbxBoxFaceoffAway.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxBoxFaceoffAway.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxBoxFaceoffAway.Location = new System.Drawing.Point(6, 6);
            this.cbxBoxFaceoffAway.Name = "cbxBoxFaceoffAway";
            this.cbxBoxFaceoffAway.Size = new System.Drawing.Size(75, 20);
            this.cbxBoxFaceoffAway.TabIndex = 0;
            this.cbxBoxFaceoffAway.Text = "Faceoffs";
            this.cbxBoxFaceoffAway.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lblAwayTeamname);
            this.panel4.Controls.Add(this.btnColorPickerAway);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(325, 25);
            this.panel4.TabIndex = 2;
            // 
            // lblAwayTeamname
            // 
            this.lblAwayTeamname.BackColor = System.Drawing.Color.LightCoral;
            this.lblAwayTeamname.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAwayTeamname.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAwayTeamname.Location = new System.Drawing.Point(0, 0);
            this.lblAwayTeamname.Name = "lblAwayTeamname";
            this.lblAwayTeamname.Size = new System.Drawing.Size(292, 25);
            this.lblAwayTeamname.TabIndex = 1;
            this.lblAwayTeamname.Text = "Away";
            this.lblAwayTeamname.DoubleClick += new System.EventHandler(this.lblAwayTeamname_DoubleClick);
            // 
            // btnColorPickerAway
            // 
            this.btnColorPickerAway.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnColorPickerAway.Image = global::eGrepAdv4Win.Properties.Resources.Gear;
            this.btnColorPickerAway.Location = new System.Drawing.Point(292, 0);
            this.btnColorPickerAway.Name = "btnColorPickerAway";
            this.btnColorPickerAway.Size = new System.Drawing.Size(33, 25);
            this.btnColorPickerAway.TabIndex = 2;
            this.btnColorPickerAway.UseVisualStyleBackColor = true;
            this.btnColorPickerAway.Click += new System.EventHandler(this.btnColorPickerAway_Click);
            // 
            // lblXYpos
            // 
            this.lblXYpos.BackColor = System.Drawing.Color.Black;
            this.lblXYpos.Location = new System.Drawing.Point(2, 2);
            this.lblXYpos.Name = "lblXYpos";
            this.lblXYpos.Size = new System.Drawing.Size(10, 10);
            this.lblXYpos.TabIndex = 9;
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.lisStats);
            this.pBottom.Controls.Add(this.panel2);
            this.pBottom.Controls.Add(this.lisActions);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBottom.Location = new System.Drawing.Point(0, 361);
            this.pBottom.Name = "pBottom";
            this.pBottom.Size = new System.Drawing.Size(1303, 236);
            this.pBottom.TabIndex = 11;
            // 
            // lisStats
            // 
            this.lisStats.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lisStats.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lisStats.FormattingEnabled = true;
            this.lisStats.IntegralHeight = false;
            this.lisStats.ItemHeight = 17;
            this.lisStats.Location = new System.Drawing.Point(778, 0);
            this.lisStats.Name = "lisStats";
            this.lisStats.Size = new System.Drawing.Size(525, 236);
            this.lisStats.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pPeriodSelection);
            this.panel2.Controls.Add(this.btnPrintReportHtml);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(600, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(178, 236);
            this.panel2.TabIndex = 1;
            // 
            // pPeriodSelection
            // 
            this.pPeriodSelection.Controls.Add(this.checkBox4);
            this.pPeriodSelection.Controls.Add(this.checkBox3);
            this.pPeriodSelection.Controls.Add(this.checkBox2);
            this.pPeriodSelection.Controls.Add(this.checkBox1);
            this.pPeriodSelection.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pPeriodSelection.Location = new System.Drawing.Point(7, 54);
            this.pPeriodSelection.Name = "pPeriodSelection";
            this.pPeriodSelection.Size = new System.Drawing.Size(165, 121);
            this.pPeriodSelection.TabIndex = 6;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Checked = true;
            this.checkBox4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox4.Location = new System.Drawing.Point(13, 90);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(79, 20);
            this.checkBox4.TabIndex = 3;
            this.checkBox4.Tag = "OT";
            this.checkBox4.Text = "Overtime";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Checked = true;
            this.checkBox3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox3.Location = new System.Drawing.Point(13, 64);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(74, 20);
            this.checkBox3.TabIndex = 2;
            this.checkBox3.Tag = "3";
            this.checkBox3.Text = "Period 3";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Checked = true;
            this.checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox2.Location = new System.Drawing.Point(13, 38);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(74, 20);
            this.checkBox2.TabIndex = 1;
            this.checkBox2.Tag = "2";
            this.checkBox2.Text = "Period 2";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Location = new System.Drawing.Point(13, 12);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(74, 20);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Tag = "1";
            this.checkBox1.Text = "Period 1";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // btnPrintReportHtml
            // 
            this.btnPrintReportHtml.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrintReportHtml.Image = global::eGrepAdv4Win.Properties.Resources.Printer;
            this.btnPrintReportHtml.Location = new System.Drawing.Point(7, 6);
            this.btnPrintReportHtml.Name = "btnPrintReportHtml";
            this.btnPrintReportHtml.Size = new System.Drawing.Size(165, 41);
            this.btnPrintReportHtml.TabIndex = 5;
            this.btnPrintReportHtml.Text = "Print Report";
            this.btnPrintReportHtml.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPrintReportHtml.UseVisualStyleBackColor = true;
            this.btnPrintReportHtml.Click += new System.EventHandler(this.btnPrintReportHtml_Click);
            // 
            // pTop
            // 
            this.pTop.Controls.Add(this.pTopRight);
            this.pTop.Controls.Add(this.pTopLeft);
            this.pTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pTop.Location = new System.Drawing.Point(0, 0);
            this.pTop.Name = "pTop";
            this.pTop.Size = new System.Drawing.Size(1303, 361);
            this.pTop.TabIndex = 12;
            // 
            // pTopRight
            // 
            this.pTopRight.Controls.Add(this.panAwayRoster);
            this.pTopRight.Controls.Add(this.panHomeRoster);
            this.pTopRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pTopRight.Location = new System.Drawing.Point(600, 0);
            this.pTopRight.Name = "pTopRight";
            this.pTopRight.Size = new System.Drawing.Size(703, 361);
            this.pTopRight.TabIndex = 12;
            this.pTopRight.ClientSizeChanged += new System.EventHandler(this.pTopRight_ClientSizeChanged);
            this.pTopRight.SizeChanged += new System.EventHandler(this.pTopRight_SizeChanged);
            this.pTopRight.Resize += new System.EventHandler(this.pTopRight_SizeChanged);
            // 
            // pTopLeft
            // 
            this.pTopLeft.Controls.Add(this.lblXYpos);
            this.pTopLeft.Controls.Add(this.panel3);
            this.pTopLeft.Controls.Add(this.picIceRink);
            this.pTopLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pTopLeft.Location = new System.Drawing.Point(0, 0);
            this.pTopLeft.Name = "pTopLeft";
            this.pTopLeft.Size = new System.Drawing.Size(600, 361);
            this.pTopLeft.TabIndex = 10;
            // 
            // picIceRink
            // 
            this.picIceRink.ContextMenuStrip = this.ctxmGameAction;
            this.picIceRink.Dock = System.Windows.Forms.DockStyle.Top;
            this.picIceRink.Image = ((System.Drawing.Image)(resources.GetObject("picIceRink.Image")));
            this.picIceRink.Location = new System.Drawing.Point(0, 0);
            this.picIceRink.Margin = new System.Windows.Forms.Padding(0);
            this.picIceRink.Name = "picIceRink";
            this.picIceRink.Size = new System.Drawing.Size(600, 300);
            this.picIceRink.TabIndex = 0;
            this.picIceRink.TabStop = false;
            this.picIceRink.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picIceRink_MouseUp);
            // 
            // cbxBoxBlockedHome
            // 
            this.cbxBoxBlockedHome.AutoSize = true;
            this.cbxBoxBlockedHome.Checked = true;
            this.cbxBoxBlockedHome.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxBoxBlockedHome.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxBoxBlockedHome.Location = new System.Drawing.Point(200, 6);
            this.cbxBoxBlockedHome.Name = "cbxBoxBlockedHome";
            this.cbxBoxBlockedHome.Size = new System.Drawing.Size(70, 20);
            this.cbxBoxBlockedHome.TabIndex = 2;
            this.cbxBoxBlockedHome.Text = "Blocked";
            this.cbxBoxBlockedHome.UseVisualStyleBackColor = true;
            // 
            // cbxBoxBlockedAway
            // 
            this.cbxBoxBlockedAway.AutoSize = true;
            this.cbxBoxBlockedAway.Checked = true;
            this.cbxBoxBlockedAway.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxBoxBlockedAway.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxBoxBlockedAway.Location = new System.Drawing.Point(199, 6);
            this.cbxBoxBlockedAway.Name = "cbxBoxBlockedAway";
            this.cbxBoxBlockedAway.Size = new System.Drawing.Size(70, 20);
            this.cbxBoxBlockedAway.TabIndex = 2;
            this.cbxBoxBlockedAway.Text = "Blocked";
            this.cbxBoxBlockedAway.UseVisualStyleBackColor = true;
            // 
            // ucEgaMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.pTop);
            this.Name = "ucEgaMain";
            this.Size = new System.Drawing.Size(1303, 597);
            this.ctxmGameAction.ResumeLayout(false);
            this.panHomeRoster.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panAwayRoster.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.pBottom.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.pPeriodSelection.ResumeLayout(false);
            this.pPeriodSelection.PerformLayout();
            this.pTop.ResumeLayout(false);
            this.pTopRight.ResumeLayout(false);
            this.pTopLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picIceRink)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox picIceRink;
        private System.Windows.Forms.Panel panHomeRoster;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ContextMenuStrip ctxmGameAction;
        private System.Windows.Forms.ToolStripMenuItem ShotMissToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ShotSaveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ShotGoalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ShotBlockedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ShotFannedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ImageList imlMenuIcons;
        private System.Windows.Forms.ListBox lisActions;
        private System.Windows.Forms.FlowLayoutPanel flpHome;
        private System.Windows.Forms.Panel panAwayRoster;
        private System.Windows.Forms.FlowLayoutPanel flpAway;
        private System.Windows.Forms.Button btnTeamSide;
        private System.Windows.Forms.CheckBox cbxHomeLeftToRight;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblHomeTeamname;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblAwayTeamname;
        private System.Windows.Forms.Label lblXYpos;
        private System.Windows.Forms.ColorDialog dlgColor;
        private System.Windows.Forms.ToolStripMenuItem changeXYOfCurrentActionToolStripMenuItem;
        private System.Windows.Forms.Panel pBottom;
        private System.Windows.Forms.ListBox lisStats;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnSoGAction;
        private System.Windows.Forms.Button btnGoalAction;
        private System.Windows.Forms.Button btnFaceoffAction;
        private System.Windows.Forms.Panel pTop;
        private System.Windows.Forms.Panel pTopLeft;
        private System.Windows.Forms.TextBox txtCurrentActionTimeMMSS;
        private System.Windows.Forms.ToolStripMenuItem BullyToolStripMenuItem;
        private System.Windows.Forms.Button btnDelayedPen;
        private System.Windows.Forms.ToolStripMenuItem DelayedPenaltyToolStripMenuItem;
        private System.Windows.Forms.Button btnColorPickerHome;
        private System.Windows.Forms.Button btnColorPickerAway;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pTopRight;
        private System.Windows.Forms.Button btnPrintReportHtml;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.CheckBox cbxBoxFaceoffHome;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.CheckBox cbxBoxFaceoffAway;
        private System.Windows.Forms.CheckBox cbxBoxShotOnGoalHome;
        private System.Windows.Forms.CheckBox cbxBoxShotOnGoalAway;
        private System.Windows.Forms.Panel pPeriodSelection;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Button btnBlockedShotAction;
        private System.Windows.Forms.CheckBox cbxBoxBlockedHome;
        private System.Windows.Forms.CheckBox cbxBoxBlockedAway;







    }
}

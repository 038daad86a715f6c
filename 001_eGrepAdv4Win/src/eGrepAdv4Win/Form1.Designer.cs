namespace eGrepAdv4Win
{
    partial class Form1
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panTop = new System.Windows.Forms.Panel();
            this.cbxHomePlaysLeftToRight = new System.Windows.Forms.CheckBox();
            this.panMode = new System.Windows.Forms.Panel();
            this.radFaceoffs = new System.Windows.Forms.RadioButton();
            this.radShots = new System.Windows.Forms.RadioButton();
            this.panPeriod = new System.Windows.Forms.Panel();
            this.radOT = new System.Windows.Forms.RadioButton();
            this.radThird = new System.Windows.Forms.RadioButton();
            this.radSecond = new System.Windows.Forms.RadioButton();
            this.radFirst = new System.Windows.Forms.RadioButton();
            this.statusIndicator1 = new egreplibUI.StatusIndicator();
            this.ucEgaMain1 = new eGrepAdv4Win.ucEgaMain();
            this.panTop.SuspendLayout();
            this.panMode.SuspendLayout();
            this.panPeriod.SuspendLayout();
            this.SuspendLayout();
            // 
            // panTop
            // 
            this.panTop.Controls.Add(this.cbxHomePlaysLeftToRight);
            this.panTop.Controls.Add(this.panMode);
            this.panTop.Controls.Add(this.panPeriod);
            this.panTop.Controls.Add(this.statusIndicator1);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Padding = new System.Windows.Forms.Padding(4);
            this.panTop.Size = new System.Drawing.Size(1303, 30);
            this.panTop.TabIndex = 0;
            // 
            // cbxHomePlaysLeftToRight
            // 
            this.cbxHomePlaysLeftToRight.Checked = true;
            this.cbxHomePlaysLeftToRight.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxHomePlaysLeftToRight.Dock = System.Windows.Forms.DockStyle.Left;
            this.cbxHomePlaysLeftToRight.Location = new System.Drawing.Point(504, 4);
            this.cbxHomePlaysLeftToRight.Name = "cbxHomePlaysLeftToRight";
            this.cbxHomePlaysLeftToRight.Size = new System.Drawing.Size(200, 22);
            this.cbxHomePlaysLeftToRight.TabIndex = 2;
            this.cbxHomePlaysLeftToRight.Text = "home plays left to right";
            this.cbxHomePlaysLeftToRight.UseVisualStyleBackColor = true;
            this.cbxHomePlaysLeftToRight.CheckedChanged += new System.EventHandler(this.cbxHomePlaysLeftToRight_CheckedChanged);
            // 
            // panMode
            // 
            this.panMode.Controls.Add(this.radFaceoffs);
            this.panMode.Controls.Add(this.radShots);
            this.panMode.Dock = System.Windows.Forms.DockStyle.Left;
            this.panMode.Location = new System.Drawing.Point(284, 4);
            this.panMode.Name = "panMode";
            this.panMode.Size = new System.Drawing.Size(220, 22);
            this.panMode.TabIndex = 1;
            // 
            // radFaceoffs
            // 
            this.radFaceoffs.Location = new System.Drawing.Point(95, 0);
            this.radFaceoffs.Name = "radFaceoffs";
            this.radFaceoffs.Size = new System.Drawing.Size(100, 22);
            this.radFaceoffs.TabIndex = 1;
            this.radFaceoffs.Tag = "FACEOFFS";
            this.radFaceoffs.Text = "FACEOFFS";
            this.radFaceoffs.UseVisualStyleBackColor = true;
            this.radFaceoffs.CheckedChanged += new System.EventHandler(this.radMode_CheckedChanged);
            // 
            // radShots
            // 
            this.radShots.Checked = true;
            this.radShots.Location = new System.Drawing.Point(10, 0);
            this.radShots.Name = "radShots";
            this.radShots.Size = new System.Drawing.Size(80, 22);
            this.radShots.TabIndex = 0;
            this.radShots.TabStop = true;
            this.radShots.Tag = "SHOTS";
            this.radShots.Text = "SHOTS";
            this.radShots.UseVisualStyleBackColor = true;
            this.radShots.CheckedChanged += new System.EventHandler(this.radMode_CheckedChanged);
            // 
            // panPeriod
            // 
            this.panPeriod.Controls.Add(this.radOT);
            this.panPeriod.Controls.Add(this.radThird);
            this.panPeriod.Controls.Add(this.radSecond);
            this.panPeriod.Controls.Add(this.radFirst);
            this.panPeriod.Dock = System.Windows.Forms.DockStyle.Left;
            this.panPeriod.Location = new System.Drawing.Point(4, 4);
            this.panPeriod.Name = "panPeriod";
            this.panPeriod.Size = new System.Drawing.Size(280, 22);
            this.panPeriod.TabIndex = 0;
            // 
            // radOT
            // 
            this.radOT.Location = new System.Drawing.Point(195, 0);
            this.radOT.Name = "radOT";
            this.radOT.Size = new System.Drawing.Size(60, 22);
            this.radOT.TabIndex = 3;
            this.radOT.Tag = "11";
            this.radOT.Text = "OT";
            this.radOT.UseVisualStyleBackColor = true;
            this.radOT.CheckedChanged += new System.EventHandler(this.radPeriod_CheckedChanged);
            // 
            // radThird
            // 
            this.radThird.Location = new System.Drawing.Point(130, 0);
            this.radThird.Name = "radThird";
            this.radThird.Size = new System.Drawing.Size(60, 22);
            this.radThird.TabIndex = 2;
            this.radThird.Tag = "3";
            this.radThird.Text = "3rd";
            this.radThird.UseVisualStyleBackColor = true;
            this.radThird.CheckedChanged += new System.EventHandler(this.radPeriod_CheckedChanged);
            // 
            // radSecond
            // 
            this.radSecond.Location = new System.Drawing.Point(65, 0);
            this.radSecond.Name = "radSecond";
            this.radSecond.Size = new System.Drawing.Size(60, 22);
            this.radSecond.TabIndex = 1;
            this.radSecond.Tag = "2";
            this.radSecond.Text = "2nd";
            this.radSecond.UseVisualStyleBackColor = true;
            this.radSecond.CheckedChanged += new System.EventHandler(this.radPeriod_CheckedChanged);
            // 
            // radFirst
            // 
            this.radFirst.Checked = true;
            this.radFirst.Location = new System.Drawing.Point(0, 0);
            this.radFirst.Name = "radFirst";
            this.radFirst.Size = new System.Drawing.Size(60, 22);
            this.radFirst.TabIndex = 0;
            this.radFirst.TabStop = true;
            this.radFirst.Tag = "1";
            this.radFirst.Text = "1st";
            this.radFirst.UseVisualStyleBackColor = true;
            this.radFirst.CheckedChanged += new System.EventHandler(this.radPeriod_CheckedChanged);
            // 
            // statusIndicator1
            // 
            this.statusIndicator1.Dock = System.Windows.Forms.DockStyle.Right;
            this.statusIndicator1.Location = new System.Drawing.Point(1156, 4);
            this.statusIndicator1.Name = "statusIndicator1";
            this.statusIndicator1.Size = new System.Drawing.Size(143, 22);
            this.statusIndicator1.TabIndex = 3;
            // 
            // ucEgaMain1
            // 
            this.ucEgaMain1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucEgaMain1.Location = new System.Drawing.Point(0, 30);
            this.ucEgaMain1.Name = "ucEgaMain1";
            this.ucEgaMain1.Size = new System.Drawing.Size(1303, 597);
            this.ucEgaMain1.TabIndex = 1;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1303, 627);
            this.Controls.Add(this.ucEgaMain1);
            this.Controls.Add(this.panTop);
            this.KeyPreview = true;
            this.Name = "Form1";
            this.Text = "eGrepAdv4Win";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.panTop.ResumeLayout(false);
            this.panMode.ResumeLayout(false);
            this.panPeriod.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panTop;
        private System.Windows.Forms.Panel panPeriod;
        private System.Windows.Forms.RadioButton radFirst;
        private System.Windows.Forms.RadioButton radSecond;
        private System.Windows.Forms.RadioButton radThird;
        private System.Windows.Forms.RadioButton radOT;
        private System.Windows.Forms.Panel panMode;
        private System.Windows.Forms.RadioButton radShots;
        private System.Windows.Forms.RadioButton radFaceoffs;
        private System.Windows.Forms.CheckBox cbxHomePlaysLeftToRight;
        private egreplibUI.StatusIndicator statusIndicator1;
        private eGrepAdv4Win.ucEgaMain ucEgaMain1;
    }
}

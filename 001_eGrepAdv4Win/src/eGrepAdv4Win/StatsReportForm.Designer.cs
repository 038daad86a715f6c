namespace eGrepAdv4Win
{
    partial class StatsReportForm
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
            this.flpPages = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // flpPages
            // 
            this.flpPages.AutoScroll = true;
            this.flpPages.BackColor = System.Drawing.Color.Gray;
            this.flpPages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpPages.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpPages.Location = new System.Drawing.Point(0, 0);
            this.flpPages.Name = "flpPages";
            this.flpPages.Size = new System.Drawing.Size(800, 600);
            this.flpPages.TabIndex = 0;
            this.flpPages.WrapContents = false;
            // 
            // StatsReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.flpPages);
            this.Name = "StatsReportForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Report";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flpPages;
    }
}

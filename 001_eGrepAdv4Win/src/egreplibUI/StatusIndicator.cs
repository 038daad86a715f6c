/*
 * Shows a service status as a coloured text label beside a StatusIcon. Outside the designer, the
 * constructor creates a ping checker with 5- and 3-second intervals and subscribes to its events.
 * It starts the checker when it is an IntervalChecker, hands it to the icon and sets the label
 * once from the current status. Teardown runs in two places: handle destruction stops and disposes
 * the checker unless the handle is only being recreated, and the Disposed handler unsubscribes,
 * stops it and detaches it from the icon.
 */
using complement.sync.Heartbeat;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace egreplibUI
{
    public class StatusIndicator : UserControl
    {        
        private ServiceChecker checker;
        private IContainer components;
        private StatusIcon statusIcon1;
        private Label lblStatus;

        public StatusIndicator()
        {
            components = null;
            this.InitializeComponent();
            // DesignMode is not yet set inside a constructor, so the LicenseManager check is what
            // keeps the designer from starting a live checker.
            if (!this.DesignMode && LicenseManager.UsageMode != LicenseUsageMode.Designtime) {
                checker = new PingChecker() {
                    MainCheckIntervalSeconds = 5,
                    WarnCheckIntervalSeconds = 3
                };
                checker.StatusChanged += Checker_StatusChanged;
                checker.IsCheckingChange += Checker_IsCheckingChange;
                (checker as IntervalChecker)?.Start();
                statusIcon1.Checker = checker;
                // This sets the label from the checker's current status at once instead of waiting
                // for the first StatusChanged event.
                Checker_StatusChanged(this, EventArgs.Empty);
            }
            this.Disposed += StatusIndicator_Disposed;
        }

        private void Checker_IsCheckingChange(object sender, EventArgs e) {
        }

        private void Checker_StatusChanged(object sender, EventArgs e)
        {
            // A null checker, as after teardown, falls back to Undefined and the grey label.
            var status = checker?.Status ?? ServiceStatus.Undefined;
            if (status == ServiceStatus.Online) {
                lblStatus.BackColor = SystemColors.Control;
                lblStatus.ForeColor = Color.Black;
                lblStatus.Text = @"ONLINE";
            } else if (status == ServiceStatus.Unstable) {
                lblStatus.BackColor = Color.Yellow;
                lblStatus.ForeColor = Color.Black;
                lblStatus.Text = @"UNSTABLE";
            } else if (status == ServiceStatus.Offline) {
                lblStatus.BackColor = Color.Red;
                lblStatus.ForeColor = Color.White;
                lblStatus.Text = @"OFFLINE";
            } else {
                lblStatus.BackColor = Color.DarkGray;
                lblStatus.ForeColor = Color.Black;
                lblStatus.Text = @"UNDEFINED";
            }
            
        }

        /// <summary>
        /// Stop before Dispose, then null the field so later handlers find no checker. A handle
        /// that is only being recreated keeps the checker running.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            base.OnHandleDestroyed(e);
            if (checker != null && !RecreatingHandle) {
                (checker as IntervalChecker)?.Stop();
                checker.Dispose();
                checker = null;
            }
        }

        private void lblStatus_Click(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblStatus = new Label();
            this.statusIcon1 = new StatusIcon();
            this.SuspendLayout();
            // 
            // lblStatus
            // 
            this.lblStatus.BackColor = SystemColors.Control;
            this.lblStatus.Dock = DockStyle.Fill;
            this.lblStatus.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Location = new Point(21, 0);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(122, 18);
            this.lblStatus.TabIndex = 1;
            this.lblStatus.Text = "ONLINE";
            this.lblStatus.TextAlign = ContentAlignment.MiddleCenter;
            this.lblStatus.Click += new EventHandler(this.lblStatus_Click);
            // 
            // statusIcon1
            // 
            this.statusIcon1.Checker = null;
            this.statusIcon1.Dock = DockStyle.Left;
            this.statusIcon1.IsChecking = false;
            this.statusIcon1.Location = new Point(0, 0);
            this.statusIcon1.Name = "statusIcon1";
            this.statusIcon1.Size = new Size(21, 18);
            this.statusIcon1.Status = ServiceStatus.Undefined;
            this.statusIcon1.TabIndex = 0;
            this.statusIcon1.Text = "statusIcon1";
            // 
            // StatusIndicator
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.statusIcon1);
            this.Name = "StatusIndicator";
            this.Size = new Size(143, 18);
            this.ResumeLayout(false);
        }

        private void StatusIndicator_Disposed(object sender, EventArgs e)
        {
            // This is skipped when OnHandleDestroyed has already stopped, disposed and nulled the
            // checker.
            if (checker != null) {
                checker.StatusChanged -= Checker_StatusChanged;
                checker.IsCheckingChange -= Checker_IsCheckingChange;
                (checker as IntervalChecker)?.Stop();
                checker = null;
                // Detaching the icon removes the icon's own event subscriptions to the checker.
                statusIcon1.Checker = null;
            }
        }
    }
}

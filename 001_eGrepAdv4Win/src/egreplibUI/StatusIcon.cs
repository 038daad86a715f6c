/*
 * Draws a 16x16 status glyph taken from a horizontal sprite strip, chosen by a service status and
 * by whether a check is running. Status and IsChecking repaint only when their value changes.
 * Assigning Checker moves the event subscriptions from the old checker to the new one and copies
 * the new checker's current state. After that, UpdateStatus keeps both properties in step with the
 * checker's events.
 */
using complement.sync.Heartbeat;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace egreplibUI
{
    public class StatusIcon : Control
    {
        private ServiceStatus _status = ServiceStatus.Undefined;
        private bool _isChecking = false;
        private ServiceChecker checker = null;

        public ServiceStatus Status {
            get { return _status; }
            set {
                if (_status != value) {
                    _status = value;
                    Invalidate();
                }
            }
        }

        public bool IsChecking {
            get { return _isChecking; }
            set {
                if (_isChecking != value) {
                    _isChecking = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// The old checker is unsubscribed first so a replaced checker no longer drives this icon;
        /// assigning null only detaches.
        /// </summary>
        public ServiceChecker Checker {
            get { return checker; }
            set {
                if (checker != value) {
                    if (checker != null) {
                        checker.IsCheckingChange -= UpdateStatus;
                        checker.StatusChanged -= UpdateStatus;
                    }
                    checker = value;
                    if (checker != null) {
                        checker.IsCheckingChange += UpdateStatus;
                        checker.StatusChanged += UpdateStatus;
                        Status = checker.Status;
                        IsChecking = checker.IsChecking;
                    }
                }
            }
        }

        /// <summary>
        /// One handler serves both checker events and rereads both values; the setters skip the
        /// repaint when nothing changed.
        /// </summary>
        private void UpdateStatus(object sender, EventArgs e) {
            if (checker != null) {
                Status = checker.Status;
                IsChecking = checker.IsChecking;
            }
        }

        public StatusIcon()
        { 
            // With Opaque set the background is not painted for the control, so OnPaint fills it
            // itself before drawing the glyph.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.Opaque, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (SolidBrush brush = new SolidBrush(this.BackColor)) e.Graphics.FillRectangle(brush, this.ClientRectangle);
            // Each known status owns two adjacent 16-pixel frames, idle then checking; any other
            // status, such as Undefined, falls to frame 6.
            int i = 6;
            switch (_status) {
                case ServiceStatus.Online: i = 0; break;
                case ServiceStatus.Unstable: i = 2; break;
                case ServiceStatus.Offline: i = 4; break;
            }
            // Example: Unstable while checking gives 2 + 1 = 3, so the source rectangle starts at
            // x = 48.
            if (_isChecking) i++;
            e.Graphics.DrawImage(eGrepAdv4Win.Statusicons.statusicons, new Rectangle(0, 0, 16, 16), i * 16, 0, 16, 16, GraphicsUnit.Pixel);
        }
    }
}

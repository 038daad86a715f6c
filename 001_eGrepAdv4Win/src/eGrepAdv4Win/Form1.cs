using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using LOSwebservice;

namespace eGrepAdv4Win
{
    /// <summary>
    /// The main window: reads the game, hosts ucEgaMain and sets its period, mode and direction.
    /// </summary>
    public partial class Form1 : Form
    {
        private string _gameFile;
        /// <summary>
        /// Plain stand-in for the scoreboard clock: runs from the window's start and starts again
        /// from 0000 when the period changes.
        /// </summary>
        private Stopwatch _clock = new Stopwatch();

        public Form1(string gameFile)
        {
            InitializeComponent();
            _gameFile = gameFile;
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            try
            {
                CompleteGameReport report;
                using (FileStream stream = File.OpenRead(_gameFile))
                {
                    report = (CompleteGameReport)new XmlSerializer(typeof(CompleteGameReport)).Deserialize(stream);
                }
                ucEgaMain1.SetParentForm(this);
                ucEgaMain1.DrawRosters(report);
            }
            catch (Exception)
            {
                MessageBox.Show("The game file could not be read: " + _gameFile, "eGrepAdv4Win", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
                return;
            }
            // Hand the bar's starting choices to the recorder as a change of them would; this also
            // starts the clock.
            radPeriod_CheckedChanged(radFirst, EventArgs.Empty);
            radMode_CheckedChanged(radShots, EventArgs.Empty);
            cbxHomePlaysLeftToRight_CheckedChanged(cbxHomePlaysLeftToRight, EventArgs.Empty);
        }

        /// <summary>
        /// The game clock as four digits MMSS.
        /// </summary>
        public string GetClockTime()
        {
            TimeSpan elapsed = _clock.Elapsed;
            return string.Format("{0:00}{1:00}", (int)elapsed.TotalMinutes, elapsed.Seconds);
        }

        public string GetEgaGametimeMMSS()
        {
            return GetClockTime();
        }

        public Image GetImageResource(string name)
        {
            return (Image)Properties.Resources.ResourceManager.GetObject(name);
        }

        private void radPeriod_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rad = (RadioButton)sender;
            if (!rad.Checked) return;
            ucEgaMain1.CurrentPeriod = Convert.ToInt32(rad.Tag);
            _clock.Restart();
        }

        private void radMode_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rad = (RadioButton)sender;
            if (rad.Checked) ucEgaMain1.SetOperatingMode(rad.Tag.ToString());
        }

        private void cbxHomePlaysLeftToRight_CheckedChanged(object sender, EventArgs e)
        {
            ucEgaMain1.SetHomeLeftToRight(cbxHomePlaysLeftToRight.Checked);
            ucEgaMain1.SetTeamRosterOrder(cbxHomePlaysLeftToRight.Checked);
        }

        /// <summary>
        /// The keys that the buttons show in brackets, and Enter to store an edited time.
        /// </summary>
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            bool shots = radShots.Checked;
            switch (e.KeyCode)
            {
                case Keys.S:
                    if (shots) ucEgaMain1.AddShot();
                    break;
                case Keys.G:
                    if (shots) ucEgaMain1.AddGoal();
                    break;
                case Keys.B:
                    if (shots) ucEgaMain1.AddBlockedShot();
                    break;
                case Keys.F:
                    if (!shots) ucEgaMain1.AddFaceoff();
                    break;
                case Keys.D:
                    if (!shots) ucEgaMain1.AddDelayedPenalty();
                    break;
                case Keys.Enter:
                    ucEgaMain1.UpdateCurrentAction();
                    break;
                default:
                    return;
            }
            e.Handled = true;
            e.SuppressKeyPress = true;
        }
    }
}

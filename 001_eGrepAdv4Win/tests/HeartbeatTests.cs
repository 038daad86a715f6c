/*
 * Tests the heartbeat status logic in two ways. The first test uses the main form: its status
 * label and icon must go from UNDEFINED to ONLINE, and a ping checker running in an application
 * domain of its own must report Offline for a host named in that domain's settings. The second
 * test uses a scripted checker whose queued answers drive the status changes directly. The answer
 * queue and the list of seen statuses are only touched under a lock, because the test thread polls
 * them while the checker reports.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using complement.sync.Heartbeat;
using egreplibUI;
using Xunit;

namespace eGrepAdv4Win.Tests
{
    public class HeartbeatTests
    {
        /// <summary>
        /// Answers its checks from a script.
        /// </summary>
        private class ScriptedChecker : IntervalChecker
        {
            /// <summary>
            /// Answers are consumed front to back, one per check, and true means the check passed.
            /// </summary>
            public Queue<bool> Answers = new Queue<bool>();

            protected override bool Check()
            {
                lock (Answers)
                {
                    // An empty queue answers false, so once the script runs out every further
                    // check fails instead of throwing.
                    return Answers.Count > 0 && Answers.Dequeue();
                }
            }
        }

        /// <summary>
        /// Runs a PingChecker in an application domain of its own, whose settings name the host.
        /// </summary>
        public class PingProbe : MarshalByRefObject
        {
            /// <summary>
            /// This runs inside the other domain, so the PingChecker it creates reads that domain's
            /// configuration file. It returns the first status other than Undefined, or Undefined
            /// after 100 polls of 50 ms, about five seconds.
            /// </summary>
            public ServiceStatus FirstStatus()
            {
                using (PingChecker checker = new PingChecker())
                {
                    Task.Run(() => checker.Start()).Wait();
                    for (int i = 0; i < 100 && checker.Status == ServiceStatus.Undefined; i++) Thread.Sleep(50);
                    return checker.Status;
                }
            }
        }

        [Fact]
        public void StatusIndicatorShowsThePingResult()
        {
            using (Form1 form = Ui.Open())
            {
                Label status = Ui.Get<Label>(form, "lblStatus");
                Assert.Equal("UNDEFINED", status.Text);
                // The label must reach ONLINE once the ping succeeds, and the icon's Status must
                // agree with it.
                Assert.True(Ui.WaitFor(() => status.Text == "ONLINE"));
                Assert.Equal(ServiceStatus.Online, Ui.Get<StatusIcon>(form, "statusIcon1").Status);
            }

            // A host that cannot be resolved, named by the settings of a domain of its own. Mono
            // then reads that domain's settings file in this one too, so this step comes last.
            string config = Path.GetTempFileName();
            File.WriteAllText(config, "<configuration><appSettings><add key=\"PingHost\" value=\"nohost.invalid\" /></appSettings></configuration>");
            AppDomain domain = AppDomain.CreateDomain("nohost", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
            try
            {
                // CreateInstanceAndUnwrap builds the probe in the new domain and hands back a
                // proxy, which works because PingProbe derives from MarshalByRefObject.
                // FirstStatus therefore runs in that domain.
                PingProbe probe = (PingProbe)domain.CreateInstanceAndUnwrap(typeof(PingProbe).Assembly.FullName, typeof(PingProbe).FullName);
                Assert.Equal(ServiceStatus.Offline, probe.FirstStatus());
            }
            finally
            {
                // The domain is unloaded and the temporary settings file removed even when the
                // assertion fails.
                AppDomain.Unload(domain);
                File.Delete(config);
            }
        }

        [Fact]
        public void FailedChecksStepDownFromOnlineToUnstableToOffline()
        {
            List<ServiceStatus> seen = new List<ServiceStatus>();
            int checkingChanges = 0;
            using (ScriptedChecker checker = new ScriptedChecker { MainCheckIntervalSeconds = 1, WarnCheckIntervalSeconds = 1 })
            {
                // Trace: false gives Offline, true gives Online, the next false gives Unstable and
                // the second false gives Offline, which are the four statuses the final assertion
                // expects.
                foreach (bool answer in new[] { false, true, false, false }) checker.Answers.Enqueue(answer);
                checker.StatusChanged += (s, e) => { lock (seen) seen.Add(checker.Status); };
                checker.IsCheckingChange += (s, e) => checkingChanges++;
                checker.Start();
                Assert.True(Ui.WaitFor(() => { lock (seen) return seen.Count == 4; }));
                checker.Stop();
            }
            Assert.Equal(new[] { ServiceStatus.Offline, ServiceStatus.Online, ServiceStatus.Unstable, ServiceStatus.Offline }, seen.ToArray());
            // Four checks give up to eight changes of the checking flag, and the test requires at
            // least seven of them.
            Assert.True(checkingChanges >= 7);
        }
    }
}

using System;
using System.Threading;

namespace complement.sync.Heartbeat
{
    /// <summary>
    /// Checks the service again and again: every MainCheckIntervalSeconds seconds while it is
    /// Online, every WarnCheckIntervalSeconds seconds otherwise. The checks run on a pool thread;
    /// the state changes, and so the events, are handed to the thread that called Start().
    /// </summary>
    public abstract class IntervalChecker : ServiceChecker
    {
        private readonly object _lock = new object();
        private Timer _timer;
        private SynchronizationContext _context;

        public int MainCheckIntervalSeconds { get; set; } = 60;
        public int WarnCheckIntervalSeconds { get; set; } = 10;

        /// <summary>
        /// One check of the service: true when it answered.
        /// </summary>
        protected abstract bool Check();

        public void Start()
        {
            lock (_lock)
            {
                Stop();
                _context = SynchronizationContext.Current;
                _timer = new Timer(CheckNow, null, 0, Timeout.Infinite);
            }
        }

        public void Stop()
        {
            lock (_lock)
            {
                if (_timer != null) _timer.Dispose();
                _timer = null;
            }
        }

        public override void Dispose()
        {
            Stop();
            base.Dispose();
        }

        private void CheckNow(object state)
        {
            // Each step is handed on from the one before, so the changes keep their order even
            // where the start thread's context runs posted work on pool threads.
            OnStartThread(() =>
            {
                IsChecking = true;
                ThreadPool.QueueUserWorkItem(s =>
                {
                    bool answered = Check();
                    OnStartThread(() => Conclude(answered));
                });
            });
        }

        private void Conclude(bool answered)
        {
            IsChecking = false;
            // A failed check makes an Online service Unstable, and any other one Offline.
            if (answered)
            {
                Status = ServiceStatus.Online;
            }
            else
            {
                Status = Status == ServiceStatus.Online ? ServiceStatus.Unstable : ServiceStatus.Offline;
            }
            int seconds = Status == ServiceStatus.Online ? MainCheckIntervalSeconds : WarnCheckIntervalSeconds;
            _timer.Change(seconds * 1000, Timeout.Infinite);
        }

        /// <summary>
        /// Runs the action on the thread that called Start(), unless the checker was stopped.
        /// </summary>
        private void OnStartThread(Action action)
        {
            SendOrPostCallback run = s =>
            {
                lock (_lock)
                {
                    if (_timer != null) action();
                }
            };
            if (_context != null)
            {
                _context.Post(run, null);
            }
            else
            {
                run(null);
            }
        }
    }
}

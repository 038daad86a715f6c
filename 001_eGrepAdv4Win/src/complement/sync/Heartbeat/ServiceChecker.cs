/*
 * Holds a checked service's status and whether a check is running, and raises the matching event
 * on each change. Only subclasses can set either value, and the event runs on the thread that set
 * it.
 */
using System;

namespace complement.sync.Heartbeat
{
    /// <summary>
    /// The state of a checked service. Each event is raised when its value changes.
    /// </summary>
    public abstract class ServiceChecker : IDisposable
    {
        /// <summary>
        /// Starts Undefined, so the first status a subclass sets always raises StatusChanged.
        /// </summary>
        private ServiceStatus _status = ServiceStatus.Undefined;
        private bool _isChecking;

        public event EventHandler StatusChanged;
        public event EventHandler IsCheckingChange;

        public ServiceStatus Status
        {
            get { return _status; }
            protected set
            {
                // Setting the same value again raises nothing.
                if (_status == value) return;
                _status = value;
                StatusChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public bool IsChecking
        {
            get { return _isChecking; }
            protected set
            {
                if (_isChecking == value) return;
                _isChecking = value;
                IsCheckingChange?.Invoke(this, EventArgs.Empty);
            }
        }

        public virtual void Dispose()
        {
        }
    }
}

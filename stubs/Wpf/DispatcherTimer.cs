// Stand-in for WPF's System.Windows.Threading.DispatcherTimer (WindowsBase). The real timer ticks only
// inside a WPF dispatcher loop, which a WinForms program never runs; this one wraps a
// System.Windows.Forms.Timer, so Tick is raised on the thread that owns the WinForms message loop (the
// thread that created the timer), and Start/Stop called from other threads are passed to that thread.
using System;
using System.Threading;

namespace System.Windows.Threading
{
    public class DispatcherTimer
    {
        private readonly System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();
        private readonly SynchronizationContext _owner;
        private readonly int _ownerThreadId;
        private TimeSpan _interval = TimeSpan.Zero;
        private bool _enabled;

        public DispatcherTimer()
        {
            _owner = SynchronizationContext.Current;
            _ownerThreadId = Thread.CurrentThread.ManagedThreadId;
            _timer.Tick += (s, e) => { if (_enabled) Tick?.Invoke(this, EventArgs.Empty); };
        }

        /// <summary>Raised every Interval on the owner's UI thread while the timer runs.</summary>
        public event EventHandler Tick;

        /// <summary>Time between ticks (below 1 ms is rounded up to 1 ms).</summary>
        public TimeSpan Interval
        {
            get => _interval;
            set
            {
                if (value < TimeSpan.Zero || value.TotalMilliseconds > int.MaxValue)
                    throw new ArgumentOutOfRangeException(nameof(value));
                _interval = value;
                OnOwner(() => _timer.Interval = Milliseconds(_interval));
            }
        }

        public bool IsEnabled
        {
            get => _enabled;
            set { if (value) Start(); else Stop(); }
        }

        /// <summary>Starts (or restarts) the countdown of a full Interval.</summary>
        public void Start()
        {
            _enabled = true;
            OnOwner(() =>
            {
                _timer.Stop();
                _timer.Interval = Milliseconds(_interval);
                if (_enabled) _timer.Start();
            });
        }

        public void Stop()
        {
            _enabled = false;
            OnOwner(() => _timer.Stop());
        }

        private static int Milliseconds(TimeSpan t) => Math.Max(1, (int)Math.Ceiling(t.TotalMilliseconds));

        /// <summary>Runs a on the owner's UI thread: directly when already there, else posted to it.</summary>
        private void OnOwner(Action a)
        {
            if (Thread.CurrentThread.ManagedThreadId == _ownerThreadId) { a(); return; }
            if (_owner != null) { _owner.Post(_ => a(), null); return; }
            // created where no WinForms context existed yet: use the UI thread of the first open window
            var forms = System.Windows.Forms.Application.OpenForms;
            if (forms.Count > 0 && forms[0].IsHandleCreated) forms[0].BeginInvoke(a);
            else a();
        }
    }
}

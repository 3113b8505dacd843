using System;
using System.Threading;

namespace SolriRo
{
    /// <summary>
    /// A millisecond timer for animations. Tick is raised on a thread-pool thread, one tick at a
    /// time: the next period starts when the handler returns.
    /// </summary>
    public class FastTimer : IDisposable
    {
        readonly object sync = new object();
        System.Threading.Timer timer;
        volatile bool running;
        bool disposed;

        /// <summary>
        /// Shortest and longest period in ms.
        /// </summary>
        public static FastTimerCaps Capabilities
        {
            get { return new FastTimerCaps { periodMin = 1, periodMax = 1000000 }; }
        }

        public event EventHandler Tick;

        public FastTimer()
        {
            Period = Capabilities.periodMin;
            Mode = FastTimerMode.Periodic;
            timer = new System.Threading.Timer(OnTimer);
        }

        /// <summary>
        /// Time between ticks in ms; a change applies from the next tick.
        /// </summary>
        public int Period { get; set; }

        /// <summary>
        /// Requested accuracy in ms; kept for callers, the thread-pool timer decides.
        /// </summary>
        public int Resolution { get; set; }

        public FastTimerMode Mode { get; set; }

        public bool IsRunning
        {
            get { return running; }
        }

        public void Start()
        {
            lock (sync)
            {
                if (disposed || running) return;
                running = true;
                timer.Change(Math.Max(Period, Capabilities.periodMin), Timeout.Infinite);
            }
        }

        public void Stop()
        {
            lock (sync)
            {
                running = false;
                if (!disposed) timer.Change(Timeout.Infinite, Timeout.Infinite);
            }
        }

        private void OnTimer(object state)
        {
            if (!running) return;
            if (Mode == FastTimerMode.OneShot) running = false;

            EventHandler handler = Tick;
            if (handler != null) handler(this, EventArgs.Empty);

            lock (sync)
            {
                if (running && !disposed)
                    timer.Change(Math.Max(Period, Capabilities.periodMin), Timeout.Infinite);
            }
        }

        public void Dispose()
        {
            lock (sync)
            {
                if (disposed) return;
                running = false;
                disposed = true;
                timer.Dispose();
            }
        }
    }
}

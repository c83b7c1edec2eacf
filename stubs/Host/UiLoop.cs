// Host for the shared app on this machine: the one UI thread (the phone's main looper).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace Host
{
    /// <summary>
    /// The UI thread: a queue of work items and timers that the main thread pumps. It is the thread's
    /// SynchronizationContext, so awaits started on it come back to it. After a batch of work it calls Drained
    /// (the platform's sync step); when nothing has run for SettleDelay it calls Settled once (the screen).
    /// </summary>
    internal sealed class UiLoop : SynchronizationContext
    {
        #region -- Fields --

        private readonly object _gate = new object();
        private readonly Queue<(SendOrPostCallback Callback, object State)> _queue = new Queue<(SendOrPostCallback, object)>();
        private readonly List<UiTimer> _timers = new List<UiTimer>();
        private readonly AutoResetEvent _signal = new AutoResetEvent(false);
        private readonly Stopwatch _clock = Stopwatch.StartNew();
        private Thread _thread;
        private long _lastWorkMs;
        private bool _dirty = true;
        private volatile bool _stopped;

        #endregion

        #region -- Public properties --

        public TimeSpan SettleDelay { get; set; } = TimeSpan.FromMilliseconds(150);

        public bool IsOnLoop => Thread.CurrentThread == _thread;

        /// <summary>True when the queue is empty and nothing has run for SettleDelay.</summary>
        public bool IsSettled
        {
            get
            {
                lock (_gate)
                    return _queue.Count == 0 && !_dirty && _clock.ElapsedMilliseconds - _lastWorkMs >= SettleDelay.TotalMilliseconds;
            }
        }

        public event Action Drained;

        public event Action Settled;

        public event Action<Exception> Failed;

        #endregion

        #region -- SynchronizationContext --

        /// <summary>
        /// The base SynchronizationContext hands posted work to the thread pool; here it waits in
        /// one queue that the loop thread runs in order, so posted work never runs in parallel.
        /// </summary>
        public override void Post(SendOrPostCallback d, object state)
        {
            lock (_gate)
                _queue.Enqueue((d, state));
            _signal.Set();
        }

        /// <summary>
        /// Unlike the base SynchronizationContext, which runs the delegate at once on the calling
        /// thread, a call from another thread here blocks until the loop has run it and then
        /// rethrows its exception on the caller; only a call already on the loop runs inline.
        /// </summary>
        public override void Send(SendOrPostCallback d, object state)
        {
            if (IsOnLoop)
            {
                d(state);
                return;
            }

            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                Post(_ =>
                {
                    try { d(state); }
                    catch (Exception ex) { error = ex; }
                    finally { done.Set(); }
                }, null);
                done.Wait();
            }

            if (error != null)
                throw error;
        }

        /// <summary>
        /// The base class returns a new plain context here; returning this instance keeps every
        /// copy posting to the same loop.
        /// </summary>
        public override SynchronizationContext CreateCopy() => this;

        #endregion

        #region -- Public methods --

        public void Post(Action action) => Post(_ => action(), null);

        /// <summary>Runs callback every interval on the loop while it returns true. Quiet timers (animation ticks) do not count as work.</summary>
        public void StartTimer(TimeSpan interval, Func<bool> callback, bool quiet = false)
        {
            lock (_gate)
                _timers.Add(new UiTimer { DueMs = _clock.ElapsedMilliseconds + (long)interval.TotalMilliseconds, Interval = interval, Callback = callback, Quiet = quiet });
            _signal.Set();
        }

        public void Stop()
        {
            _stopped = true;
            _signal.Set();
        }

        /// <summary>Pumps on the calling thread until Stop.</summary>
        public void Run()
        {
            _thread = Thread.CurrentThread;
            SetSynchronizationContext(this);
            while (!_stopped)
            {
                var worked = RunDueTimers();
                while (TryDequeue(out var item))
                {
                    Execute(() => item.Callback(item.State));
                    worked = true;
                }

                if (worked)
                {
                    Execute(() => Drained?.Invoke());
                    lock (_gate)
                    {
                        _lastWorkMs = _clock.ElapsedMilliseconds;
                        _dirty = true;
                    }

                    continue;
                }

                long waitMs;
                lock (_gate)
                {
                    var now = _clock.ElapsedMilliseconds;
                    if (_dirty && now - _lastWorkMs >= SettleDelay.TotalMilliseconds && _queue.Count == 0)
                    {
                        _dirty = false;
                        waitMs = -1;
                    }
                    else
                    {
                        waitMs = 50;
                        if (_dirty)
                            waitMs = Math.Min(waitMs, Math.Max(1, (long)SettleDelay.TotalMilliseconds - (now - _lastWorkMs)));
                        foreach (var timer in _timers)
                            waitMs = Math.Min(waitMs, Math.Max(0, timer.DueMs - now));
                    }
                }

                if (waitMs < 0)
                {
                    Execute(() => Settled?.Invoke());
                    continue;
                }

                if (waitMs > 0)
                    _signal.WaitOne((int)waitMs);
            }
        }

        #endregion

        #region -- Private helpers --

        private bool TryDequeue(out (SendOrPostCallback Callback, object State) item)
        {
            lock (_gate)
                return _queue.TryDequeue(out item);
        }

        private bool RunDueTimers()
        {
            List<UiTimer> due;
            lock (_gate)
            {
                var now = _clock.ElapsedMilliseconds;
                due = _timers.FindAll(t => t.DueMs <= now);
                if (due.Count == 0)
                    return false;
                _timers.RemoveAll(t => t.DueMs <= now);
            }

            var worked = false;
            foreach (var timer in due)
            {
                var again = false;
                Execute(() => again = timer.Callback());
                worked |= !timer.Quiet;
                if (again)
                {
                    lock (_gate)
                    {
                        timer.DueMs = _clock.ElapsedMilliseconds + (long)timer.Interval.TotalMilliseconds;
                        _timers.Add(timer);
                    }
                }
            }

            return worked;
        }

        private void Execute(Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                Failed?.Invoke(ex);
            }
        }

        private sealed class UiTimer
        {
            public long DueMs;
            public TimeSpan Interval;
            public Func<bool> Callback;
            public bool Quiet;
        }

        #endregion
    }
}

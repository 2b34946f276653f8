// The host that plays the phone: its main thread. Posted work, Device.BeginInvokeOnMainThread,
// timers and await continuations all run here, one at a time, between commands.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace LorlaNor.Host
{
    public sealed class MainLoop : SynchronizationContext
    {
        class Timer { public TimeSpan Due, Every; public Func<bool> Tick; }

        readonly object gate = new object();
        readonly Queue<Action> queue = new Queue<Action>();
        readonly List<Timer> timers = new List<Timer>();
        readonly AutoResetEvent signal = new AutoResetEvent(false);
        readonly Stopwatch clock = Stopwatch.StartNew();
        int pending; // async void methods still running

        public static new MainLoop Current { get; private set; }
        public Thread Thread { get; }
        /// <summary>Runs each time the queue drains (the renderer's pass over the screen); true when it changed something.</summary>
        public Func<bool> Idle = () => false;
        /// <summary>True while the app waits for the user (an open alert): running async methods then don't hold the loop.</summary>
        public Func<bool> WaitingForUser = () => false;
        /// <summary>Gets what work posted to the loop throws.</summary>
        public Action<Exception> Error = e => Console.Error.WriteLine("! error: " + e);
        public TimeSpan Quiet = TimeSpan.FromMilliseconds(150), Limit = TimeSpan.FromSeconds(10);

        /// <summary>Makes the calling thread the phone's main thread.</summary>
        public MainLoop()
        {
            Thread = Thread.CurrentThread;
            Current = this;
            SetSynchronizationContext(this);
        }

        public override SynchronizationContext CreateCopy() => this;
        public override void Post(SendOrPostCallback d, object state) => Invoke(() => d(state));
        public override void Send(SendOrPostCallback d, object state)
        {
            if (Thread.CurrentThread == Thread) { d(state); return; }
            using (var done = new ManualResetEventSlim())
            {
                Invoke(() => { try { d(state); } finally { done.Set(); } });
                done.Wait();
            }
        }
        public override void OperationStarted() => Interlocked.Increment(ref pending);
        public override void OperationCompleted() => Interlocked.Decrement(ref pending);

        public void Invoke(Action action)
        {
            lock (gate) queue.Enqueue(action);
            signal.Set();
        }

        /// <summary>Device.StartTimer: calls tick every interval while it returns true.</summary>
        public void StartTimer(TimeSpan interval, Func<bool> tick)
        {
            lock (gate) timers.Add(new Timer { Due = clock.Elapsed + interval, Every = interval, Tick = tick });
            signal.Set();
        }

        bool RunOne()
        {
            Action action = null;
            Timer timer = null;
            lock (gate)
            {
                if (queue.Count > 0) action = queue.Dequeue();
                else
                {
                    foreach (var t in timers)
                        if (t.Due <= clock.Elapsed && (timer == null || t.Due < timer.Due)) timer = t;
                    if (timer == null) return false;
                    timers.Remove(timer);
                }
            }
            try
            {
                if (action != null) action();
                else if (timer.Tick())
                    lock (gate) { timer.Due = clock.Elapsed + timer.Every; timers.Add(timer); }
            }
            catch (Exception e) { Error(e); }
            return true;
        }

        /// <summary>Runs work until the app settles: nothing queued, no timer due and no async method
        /// running for Quiet (an open alert stops the wait for running methods), at most limit.</summary>
        public void RunUntilIdle(TimeSpan? limit = null)
        {
            var end = clock.Elapsed + (limit ?? Limit);
            var lastWork = clock.Elapsed;
            var dirty = true;
            while (clock.Elapsed < end)
            {
                if (RunOne()) { dirty = true; lastWork = clock.Elapsed; continue; }
                if (dirty)
                {
                    dirty = false;
                    try { if (Idle()) { dirty = true; lastWork = clock.Elapsed; } } catch (Exception e) { Error(e); }
                    continue;
                }
                var busy = Volatile.Read(ref pending) > 0 && !WaitingForUser();
                if (!busy && clock.Elapsed - lastWork >= Quiet) return;
                var wake = busy ? end : lastWork + Quiet;
                lock (gate)
                    foreach (var t in timers)
                        if (t.Due < wake) wake = t.Due;
                var wait = wake - clock.Elapsed;
                if (wait > TimeSpan.Zero) signal.WaitOne(wait < TimeSpan.FromSeconds(1) ? wait : TimeSpan.FromSeconds(1));
            }
        }
    }
}

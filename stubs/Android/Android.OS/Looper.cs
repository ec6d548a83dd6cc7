// Stand-in for android.os.Looper: the device's one UI thread, running posted work in order, with a SynchronizationContext for awaits.
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace Android.OS
{
    public class Looper : Java.Lang.Object
    {
        public static Looper MainLooper { get; private set; }

        readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        readonly Thread thread;
        int busy;

        Looper()
        {
            thread = new Thread(Loop) { IsBackground = true, Name = "main" };
            thread.Start();
        }

        /// <summary>
        /// This starts its own thread instead of binding the caller's, and replaces any earlier
        /// main looper, whose queue stops taking work; Android's prepare throws on a second call.
        /// </summary>
        internal static void Prepare()
        {
            MainLooper?.queue.CompleteAdding();
            MainLooper = new Looper();
        }

        internal bool IsCurrentThread => Thread.CurrentThread == thread;

        internal bool Idle => Volatile.Read(ref busy) == 0;

        internal void Post(Action action)
        {
            Interlocked.Increment(ref busy);
            if (!queue.TryAdd(action))
                Interlocked.Decrement(ref busy);
        }

        internal void Run(Action action)
        {
            if (IsCurrentThread) { action(); return; }
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                Post(() => { try { action(); } catch (Exception e) { error = e; } finally { done.Set(); } });
                done.Wait();
            }
            if (error != null)
                throw new AggregateException(error);
        }

        void Loop()
        {
            SynchronizationContext.SetSynchronizationContext(new UiContext(this));
            foreach (var action in queue.GetConsumingEnumerable())
            {
                // The exception is reported and the loop goes on, where on Android it would end
                // the process.
                try { action(); }
                catch (Exception e) { Android.App.ActivityThread.Show("[crash] " + e); }
                finally { Interlocked.Decrement(ref busy); }
            }
        }

        sealed class UiContext : SynchronizationContext
        {
            readonly Looper looper;

            public UiContext(Looper looper) { this.looper = looper; }

            public override void Post(SendOrPostCallback d, object state) => looper.Post(() => d(state));

            public override void Send(SendOrPostCallback d, object state) => looper.Run(() => d(state));

            public override void OperationStarted() => Interlocked.Increment(ref looper.busy);

            public override void OperationCompleted() => Interlocked.Decrement(ref looper.busy);

            public override SynchronizationContext CreateCopy() => this;
        }
    }
}

// Stands in for Android's main looper: the app's awaits continue on the main thread, and after a touch
// the head runs them until every async command (an async void method) has finished, then prints.
using System.Collections.Concurrent;
using System.Threading;

namespace Borepin.Droid
{
    public sealed class MainLooper : SynchronizationContext
    {
        readonly BlockingCollection<(SendOrPostCallback, object)> queue = new BlockingCollection<(SendOrPostCallback, object)>();
        int running;

        public override void Post(SendOrPostCallback callback, object state) => queue.Add((callback, state));

        public override void OperationStarted() => Interlocked.Increment(ref running);

        public override void OperationCompleted() => Post(_ => Interlocked.Decrement(ref running), null);

        public void RunUntilIdle()
        {
            while (Volatile.Read(ref running) > 0)
            {
                (SendOrPostCallback callback, object state) = queue.Take();
                callback(state);
            }
        }
    }
}

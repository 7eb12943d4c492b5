// Stand-in for SmartThreadPool (Amib.Threading, which no registry serves). Only the members
// PipelineLib and SmartFTPThread call: a pool of worker threads running the work items of its groups,
// each group running at most its concurrency at once.
using System.Collections.Generic;
using System.Threading;
using Amib.Threading.Internal;

namespace Amib.Threading
{
    public delegate object WorkItemCallback(object state);

    public delegate void PostExecuteWorkItemCallback(IWorkItemResult wir);

    public interface IWorkItemResult
    {
        object State { get; }
    }

    public interface IWorkItemsGroup
    {
        IWorkItemResult QueueWorkItem(WorkItemCallback callback, object state, PostExecuteWorkItemCallback postExecuteWorkItemCallback);
        bool WaitForIdle(int millisecondsTimeout);
        void Cancel();
    }

    public class SmartThreadPool
    {
        internal readonly object sync = new object();
        private readonly List<WorkItemsGroup> groups = new List<WorkItemsGroup>();
        private readonly List<Thread> threads = new List<Thread>();
        private readonly int maxWorkerThreads;
        private bool started, shutdown;

        /// <summary>A suspended pool queues work items but runs none until Start.</summary>
        public SmartThreadPool(int maxWorkerThreads, bool startSuspended)
        {
            this.maxWorkerThreads = maxWorkerThreads;
            if (!startSuspended)
                Start();
        }

        public IWorkItemsGroup CreateWorkItemsGroup(int concurrency)
        {
            lock (sync)
            {
                WorkItemsGroup group = new WorkItemsGroup(this, concurrency);
                groups.Add(group);
                return group;
            }
        }

        public void Start()
        {
            lock (sync)
            {
                if (started)
                    return;
                started = true;
                // All maxWorkerThreads threads start at once here and stay until Shutdown, whereas
                // the library's pool starts from its minimum, adds threads while work waits and
                // lets idle ones go.
                for (int i = 0; i < maxWorkerThreads; i++)
                {
                    Thread t = new Thread(Run) { Name = "SmartThreadPool " + (i + 1), IsBackground = true };
                    threads.Add(t);
                    t.Start();
                }
            }
        }

        /// <summary>Waits until no group has a work item queued or running.</summary>
        public void WaitForIdle()
        {
            lock (sync)
                while (!groups.TrueForAll(g => g.Idle))
                    Monitor.Wait(sync);
        }

        /// <summary>Drops the items not yet started and waits for the running ones to end.</summary>
        public void Shutdown()
        {
            lock (sync)
            {
                shutdown = true;
                Monitor.PulseAll(sync);
            }
            foreach (Thread t in threads)
                t.Join();
        }

        private void Run()
        {
            while (true)
            {
                WorkItem item = null;
                lock (sync)
                {
                    while (!shutdown && (item = Next()) == null)
                        Monitor.Wait(sync);
                    if (shutdown)
                        return;
                }
                item.Execute();
                lock (sync)
                {
                    item.group.running--;
                    Monitor.PulseAll(sync);
                }
            }
        }

        private WorkItem Next()
        {
            foreach (WorkItemsGroup g in groups)
                if (g.running < g.concurrency && g.waiting.Count > 0)
                {
                    g.running++;
                    return g.waiting.Dequeue();
                }
            return null;
        }
    }
}

namespace Amib.Threading.Internal
{
    internal class WorkItemsGroup : IWorkItemsGroup
    {
        private readonly SmartThreadPool pool;
        internal readonly int concurrency;
        internal readonly Queue<WorkItem> waiting = new Queue<WorkItem>();
        internal int running;

        internal WorkItemsGroup(SmartThreadPool pool, int concurrency)
        {
            this.pool = pool;
            this.concurrency = concurrency;
        }

        internal bool Idle { get { return waiting.Count == 0 && running == 0; } }

        public IWorkItemResult QueueWorkItem(WorkItemCallback callback, object state, PostExecuteWorkItemCallback postExecuteWorkItemCallback)
        {
            WorkItem item = new WorkItem(this, callback, state, postExecuteWorkItemCallback);
            lock (pool.sync)
            {
                waiting.Enqueue(item);
                Monitor.PulseAll(pool.sync);
            }
            return item;
        }

        /// <summary>Returns false when the group is still busy after the timeout.</summary>
        public bool WaitForIdle(int millisecondsTimeout)
        {
            System.DateTime end = System.DateTime.Now.AddMilliseconds(millisecondsTimeout);
            lock (pool.sync)
                while (!Idle)
                {
                    int left = (int)(end - System.DateTime.Now).TotalMilliseconds;
                    if (left <= 0)
                        return false;
                    Monitor.Wait(pool.sync, left);
                }
            return true;
        }

        /// <summary>The items not yet started never run; the running ones end normally.</summary>
        public void Cancel()
        {
            lock (pool.sync)
            {
                waiting.Clear();
                Monitor.PulseAll(pool.sync);
            }
        }
    }

    internal class WorkItem : IWorkItemResult
    {
        internal readonly WorkItemsGroup group;
        private readonly WorkItemCallback callback;
        private readonly PostExecuteWorkItemCallback postExecute;

        internal WorkItem(WorkItemsGroup group, WorkItemCallback callback, object state, PostExecuteWorkItemCallback postExecute)
        {
            this.group = group;
            this.callback = callback;
            this.State = state;
            this.postExecute = postExecute;
        }

        public object State { get; private set; }

        /// <summary>An exception of the callback ends the item, not the pool thread.</summary>
        internal void Execute()
        {
            try
            {
                // The callback's return value and any exception are dropped here; the library
                // keeps both in the work item's result, where GetResult returns or reports them.
                callback(State);
            }
            catch (System.Exception)
            {
            }
            if (postExecute != null)
                postExecute(this);
        }
    }
}

using System;
using System.Threading;

namespace UnityThreading
{
    /// <summary>
    /// A unit of work that a dispatcher runs once; callers can wait for it to finish.
    /// </summary>
    public class Task
    {
        private readonly Action action;
        private readonly ManualResetEvent finished = new ManualResetEvent(false);

        protected Task()
        {
        }

        private Task(Action action)
        {
            this.action = action;
        }

        public static Task Create(Action action)
        {
            return new Task(action);
        }

        public bool IsFinished
        {
            get { return finished.WaitOne(0); }
        }

        public void Wait()
        {
            finished.WaitOne();
        }

        protected virtual void Do()
        {
            action();
        }

        internal void DoInternal()
        {
            Do();
            finished.Set();
        }
    }

    /// <summary>
    /// A task that produces a value; Result waits for the run.
    /// </summary>
    public class Task<T> : Task
    {
        private readonly Func<T> function;
        private T result;

        public Task(Func<T> function)
        {
            this.function = function;
        }

        public T Result
        {
            get
            {
                Wait();
                return result;
            }
        }

        protected override void Do()
        {
            result = function();
        }
    }
}

using System;

namespace UnityThreading
{
    /// <summary>
    /// Wraps work in tasks and hands them to the concrete dispatcher to run.
    /// </summary>
    public abstract class DispatcherBase
    {
        public Task Dispatch(Action action)
        {
            CheckAccessLimitation();
            var task = Task.Create(action);
            AddTask(task);
            return task;
        }

        public Task<T> Dispatch<T>(Func<T> function)
        {
            CheckAccessLimitation();
            var task = new Task<T>(function);
            AddTask(task);
            return task;
        }

        protected abstract void CheckAccessLimitation();

        internal abstract void AddTask(Task task);
    }
}

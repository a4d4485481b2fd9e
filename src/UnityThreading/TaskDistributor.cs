using System.Threading;

namespace UnityThreading
{
    /// <summary>
    /// A Dispatcher that runs its tasks on thread pool threads.
    /// </summary>
    public class TaskDistributor : DispatcherBase
    {
        protected override void CheckAccessLimitation()
        {
            // Any thread may hand work to the distributor.
        }

        internal override void AddTask(Task task)
        {
            ThreadPool.QueueUserWorkItem(state => task.DoInternal());
        }
    }
}

using System;

namespace UnityThreading
{
    /// <summary>
    /// Extension methods that wrap an Action or Func&lt;T&gt; in a Task. The RunAsync overloads
    /// without a distributor send work to UnityThreadHelper.TaskDistributor; pass another
    /// TaskDistributor to run it elsewhere. The AsTask forms build the task without starting it, so
    /// the caller chooses when and where it runs.
    /// </summary>
    public static class ActionExtension
    {
        /// <summary>
        /// Runs that Action as a task using the UnityThreadHelper.TaskDistributor.
        /// </summary>
        /// <param name="that">The Action that sould be executed.</param>
        /// <returns>The started task.</returns>
        public static Task RunAsync(this Action that)
        {
            // Extending the Action type, so calling this method is just syntactic sugar. :)
            return RunAsync(that, UnityThreadHelper.TaskDistributor);
        }

        /// <summary>
        /// Runs that Action as a task using the given TaskDistributor.
        /// </summary>
        /// <param name="that">The Action that sould be executed.</param>
        /// <param name="target">The TaskDistributor that should be used to start the new task.</param>
        /// <returns>The started task.</returns>
        public static Task RunAsync(this Action that, TaskDistributor target)
        {
            // Extending the Action type, so calling this method is just syntactic sugar. :)
            return target.Dispatch(that);
        }


        /// <summary>
        /// Creates a Task that execuets that Action, but doesn't start it.
        /// </summary>
        /// <param name="that">The Action that sould be executed.</param>
        /// <returns>The created task.</returns>
        public static Task AsTask(this Action that)
        {
            // The Action form goes through Task.Create while the Func form calls the Task<T>
            // constructor; both leave the task unstarted.
            return Task.Create(that);
        }


        /// <summary>
        /// Runs that Function as a task using the UnityThreadHelper.TaskDistributor.
        /// </summary>
        /// <typeparam name="T">The returntype of the Function.</typeparam>
        /// <param name="that">The Function that sould be executed.</param>
        /// <returns>The started task.</returns>
        public static Task<T> RunAsync<T>(this Func<T> that)
        {
            // Extending the Action type, so calling this method is just syntactic sugar. :)
            return RunAsync<T>(that, UnityThreadHelper.TaskDistributor);
        }

        /// <summary>
        /// Runs that Function as a task using the given TaskDistributor.
        /// </summary>
        /// <typeparam name="T">The returntype of the Function.</typeparam>
        /// <param name="that">The Function that sould be executed.</param>
        /// <param name="target">The TaskDistributor that should be used to start the new task.</param>
        /// <returns>The started task.</returns>
        public static Task<T> RunAsync<T>(this Func<T> that, TaskDistributor target)
        {
            // Extending the Action type, so calling this method is just syntactic sugar. :)
            return target.Dispatch(that);
        }


        /// <summary>
        /// Creates a Task that execuets that Function, but doesn't start it.
        /// </summary>
        /// <typeparam name="T">The returntype of the Function.</typeparam>
        /// <param name="that">The Function that sould be executed.</param>
        /// <returns>The created task.</returns>
        public static Task<T> AsTask<T>(this Func<T> that)
        {
            return new Task<T>(that);
        }
    }
}

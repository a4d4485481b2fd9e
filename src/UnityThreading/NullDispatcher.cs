using System;

namespace UnityThreading
{
    /// <summary>
    /// A Dispatcher Object that just executes everything in place without any scheduling. 
    /// </summary>
    public class NullDispatcher : DispatcherBase
    {
        /// <summary>
        /// A NullDispatcher instance to be used instead of creating new ones.
        /// </summary>
        public static NullDispatcher Null = new NullDispatcher();

        /// <summary>
        /// This Dispatcher is always valid.
        /// </summary>
        protected override void CheckAccessLimitation()
        {
            // Everything's ok. Just do it.
        }

        /// <summary>
        /// Executes any tasks in place.
        /// </summary>
        /// <param name="task">The task to execute</param>
        internal override void AddTask(Task task)
        {
            // Execute the task in place.
            task.DoInternal();
        }
    }
}

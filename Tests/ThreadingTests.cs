/*
 * Tests for the UnityThreading helpers: RunAsync on actions and functions, with the shared
 * distributor or a given one; AsTask for deferred work; the NullDispatcher, which runs work
 * inline; and Channel's blocking hand-off between threads. Each test waits on its tasks or
 * threads, so a task that never runs makes that test hang.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using UnityThreading;
using Xunit;

namespace Tests
{
	public class ThreadingTests
	{
		/// <summary>
		/// Counts each task handed to AddTask before the base distributor queues it, so a test can
		/// prove the work went through this instance.
		/// </summary>
		private class RecordingDistributor : TaskDistributor
		{
			public int Added;

			internal override void AddTask(Task task)
			{
				Added++;
				// Without the base call the task is never run, and Wait or Result would block
				// forever.
				base.AddTask(task);
			}
		}

		[Fact]
		public void RunAsyncRunsWorkOnAnotherThreadAndCanBeWaitedOn()
		{
			int workerThread = 0;
			Action action = () => workerThread = Thread.CurrentThread.ManagedThreadId;
			Task task = action.RunAsync();
			task.Wait();
			Assert.True(task.IsFinished);
			Assert.NotEqual(Thread.CurrentThread.ManagedThreadId, workerThread);

			Func<int> slow = () => { Thread.Sleep(50); return 42; };
			// Result blocks through the 50 ms sleep and then returns 42.
			Assert.Equal(42, slow.RunAsync().Result);
		}

		[Fact]
		public void RunAsyncWithADistributorHandsTheWorkToIt()
		{
			var distributor = new RecordingDistributor();
			bool ran = false;
			Action action = () => ran = true;
			action.RunAsync(distributor).Wait();
			Func<int> function = () => 7;
			Assert.Equal(7, function.RunAsync(distributor).Result);
			Assert.True(ran);
			// One task for the action and one for the function.
			Assert.Equal(2, distributor.Added);
		}

		[Fact]
		public void AsTaskLeavesTheWorkUnrunUntilTheTaskRuns()
		{
			int runs = 0;
			Action action = () => runs++;
			Func<int> function = () => ++runs;
			Task task = action.AsTask();
			Task<int> valueTask = function.AsTask();
			// AsTask only wraps the work, so nothing has run yet.
			Assert.Equal(0, runs);
			Assert.False(task.IsFinished);
			Assert.False(valueTask.IsFinished);

			// Run in order: the action makes runs 1, then the function's pre-increment makes it 2,
			// which becomes the Result.
			task.DoInternal();
			valueTask.DoInternal();
			Assert.True(task.IsFinished);
			Assert.Equal(2, valueTask.Result);
		}

		[Fact]
		public void NullDispatcherRunsTheActionAtOnceOnTheCallingThread()
		{
			int workerThread = 0;
			Task task = NullDispatcher.Null.Dispatch(() => { workerThread = Thread.CurrentThread.ManagedThreadId; });
			Assert.True(task.IsFinished);
			Assert.Equal(Thread.CurrentThread.ManagedThreadId, workerThread);
		}

		[Fact]
		public void ChannelCarriesObjectsBetweenThreadsInOrderAndGetWaitsForSet()
		{
			var channel = new Channel();
			var received = new List<object>();
			var reader = new Thread(() => { for (int i = 0; i < 3; i++) received.Add(channel.Get()); });
			reader.Start();
			// Get blocks on the empty channel, so the reader is still alive after 100 ms.
			Assert.False(reader.Join(100));

			channel.Set("a");
			channel.Set(2);
			channel.Set("c");
			Assert.True(reader.Join(5000));
			Assert.Equal(new object[] { "a", 2, "c" }, received);
		}
	}
}

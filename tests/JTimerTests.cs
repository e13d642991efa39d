/*
 * Tests of J_Timer's callback behaviour. They check that a one-shot fires once after its delay and
 * logs its creation to the console, that a repeating timer fires until Stop, and that starting
 * without a Callback throws and leaves the stored delays unchanged. Each test waits with
 * Host.WaitFor and then sleeps, so the count settles before it is checked.
 */
using System;
using System.Diagnostics;
using System.Threading;
using J_Timers;
using Xunit;

public class JTimerTests
{
	[Fact]
	public void OneShotTimerCallsBackOnceAfterTheDelay()
	{
		using (ConsoleCapture console = new ConsoleCapture())
		{
			J_Timer timer = new J_Timer();
			J_Timer firedBy = null;
			int calls = 0;
			Stopwatch clock = Stopwatch.StartNew();
			long firedAt = 0;
			timer.Callback = t => { firedBy = t; firedAt = clock.ElapsedMilliseconds; Interlocked.Increment(ref calls); };
			timer.CreateTimer(100);
			Assert.True(Host.WaitFor(() => calls > 0));
			// The extra sleep gives a wrongful second firing time to show up in calls.
			Thread.Sleep(200);
			Assert.Equal(1, calls);
			Assert.Same(timer, firedBy);
			// The bound is 90 ms, not the requested 100 ms, which leaves 10 ms of slack for clock
			// granularity.
			Assert.True(firedAt >= 90, "fired after " + firedAt + " ms");
			Assert.Contains("[J_Timer] Creating timer with delay of: 100ms", console.Text);
		}
	}

	[Fact]
	public void RepeatingTimerCallsBackUntilStopped()
	{
		J_Timer timer = new J_Timer();
		int calls = 0;
		timer.Callback = t => Interlocked.Increment(ref calls);
		timer.CreateTimerWithRepeat(10, 20);
		// After a second create with the same values, the single Stop call must still halt every
		// firing.
		timer.CreateTimerWithRepeat(10, 20);
		Assert.True(Host.WaitFor(() => calls >= 3));
		timer.Stop();
		// This pause lets a firing that was already under way when Stop ran finish before the
		// count is sampled.
		Thread.Sleep(50);
		int afterStop = calls;
		Thread.Sleep(150);
		Assert.Equal(afterStop, calls);
	}

	[Fact]
	public void StartWithoutCallbackThrowsAndClearedCallbackDisposesTheTimer()
	{
		J_Timer timer = new J_Timer();
		Assert.Throws<Exception>(() => timer.CreateTimer(5));
		// StartDelay is still 0, so the throw happened before the delay was stored.
		Assert.Equal(0, timer.StartDelay);

		int calls = 0;
		J_TimerCallback count = t => Interlocked.Increment(ref calls);
		timer.Callback = count;
		timer.CreateTimerWithRepeat(10, 20);
		Assert.True(Host.WaitFor(() => calls > 0));
		timer.Callback = null;
		Assert.Throws<Exception>(() => timer.CreateTimerWithRepeat(5, 5));
		Assert.Equal(10, timer.StartDelay);
		Assert.Equal(20, timer.Repeat);

		// The next firing finds no Callback and disposes the timer, so a Callback set again is never called.
		Thread.Sleep(100);
		int beforeRestore = calls;
		timer.Callback = count;
		Thread.Sleep(150);
		Assert.Equal(beforeRestore, calls);
	}
}

/*
 * Wraps a Crestron CTimer as a one-shot or repeating timer that calls a user Callback with itself.
 * Both create methods go through TimerCreation, which needs Callback set first, stores the delay
 * and repeat, disposes any previous timer and builds the new one; if Callback is cleared, the next
 * firing disposes the timer.
 */
using System;
using J_Debug;

namespace J_Timers
{
	public class J_Timer
	{
		public const  string DebugSystem = "J_Timer";
		
		private static J_Debugger.J_DebugSystem myDebugger = J_Debugger.CreateSubSystem(DebugSystem);
		
		private Crestron.SimplSharp.CTimer JanusTimer;
		private int _StartDelay = 0;
		private int _Repeat = 0;
		public int StartDelay{
			get{ return _StartDelay; }
			}
		public int  Repeat{
			get{ return _Repeat; }
			}

		public J_TimerCallback Callback {get; set;}

		public J_Timer()
		{
		}

		public void CreateTimerWithRepeat(int time, int repeat)
		{
			TimerCreation(time, repeat);
		}

		public void CreateTimer(int time)
		{
			TimerCreation(time, 0);
		}

		public void Stop()
		{
			if(null != JanusTimer)
				JanusTimer.Dispose();
		}

		private void TimerCallback(object state)
		{
			if(null != Callback)
				Callback(this);
			else
				JanusTimer.Dispose();
		}

		private void TimerCreation(int time, int repeat)
		{
			if(null == Callback) throw new System.Exception("Callback is null. Can not start a timer with a null value in Callback.");
			_StartDelay = time;
			_Repeat = repeat;
			// A timer already running is replaced, so it is stopped first.
			Stop();
			// A repeat of 0 makes a one-shot: CreateTimer(500) fires once after 500 ms, while
			// CreateTimerWithRepeat(500, 1000) fires at 500 ms and then every 1000 ms.
			if(0 == _Repeat)
			{
				myDebugger.PrintLine("Creating timer with delay of: " + time + "ms");
				JanusTimer = new Crestron.SimplSharp.CTimer(TimerCallback, time);
			}
			else
			{
				myDebugger.PrintLine("Creating timer with delay of: " + time + "ms and repeating every " + repeat + "ms");
				JanusTimer = new Crestron.SimplSharp.CTimer(TimerCallback, null, time, repeat);
			}
		}
	}
}

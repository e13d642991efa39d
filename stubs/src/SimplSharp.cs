// Stand-in for the control processor's runtime: the Crestron.SimplSharp members that this
// project calls, written from those callers and doing the real work on .NET.
using System;
using System.Threading;

namespace Crestron.SimplSharp
{
	public delegate void CTimerCallbackFunction(object userSpecific);

	/// <summary>
	/// Fires its callback once after dueTime ms, or then every repeatPeriod ms, until disposed. Each
	/// timer has a thread of its own, so its firings are not held up by a busy thread pool.
	/// </summary>
	public class CTimer : IDisposable
	{
		private readonly ManualResetEvent stopped = new ManualResetEvent(false);

		public CTimer(CTimerCallbackFunction callback, long dueTime)
			: this(callback, null, dueTime, Timeout.Infinite)
		{
		}

		public CTimer(CTimerCallbackFunction callback, object userSpecific, long dueTime, long repeatPeriod)
		{
			new Thread(() =>
			{
				if (stopped.WaitOne((int)dueTime))
					return;
				do
					callback(userSpecific);
				while (repeatPeriod != Timeout.Infinite && !stopped.WaitOne((int)repeatPeriod));
			}) { IsBackground = true }.Start();
		}

		public void Dispose()
		{
			stopped.Set();
		}
	}

	/// <summary>A lock that any thread may release, as the modules' RX handlers hand it over.</summary>
	public class CMutex
	{
		private readonly SemaphoreSlim gate = new SemaphoreSlim(1, 1);

		public bool WaitForMutex()
		{
			gate.Wait();
			return true;
		}

		public void ReleaseMutex()
		{
			gate.Release();
		}

		public void Close()
		{
			gate.Dispose();
		}
	}

	public class CEvent
	{
		private readonly AutoResetEvent signal = new AutoResetEvent(false);

		public bool Set() { return signal.Set(); }
		public bool Reset() { return signal.Reset(); }
		public bool Wait(int timeOutInMs) { return signal.WaitOne(timeOutInMs); }
		public void Close() { signal.Close(); }
	}

	public class CCriticalSection
	{
	}

	public class SimplSharpString
	{
		private readonly string text;

		public SimplSharpString(string text)
		{
			this.text = text;
		}

		public override string ToString()
		{
			return text;
		}
	}

	public static class CrestronConsole
	{
		public static void PrintLine(string message)
		{
			Console.WriteLine(message);
		}
	}
}

// Namespaces that the module files name in their usings and take nothing from; a namespace
// exists in an assembly only through a type in it.
namespace Crestron.SimplSharpPro { internal static class NamespaceMarker { } }
namespace Crestron.SimplSharpPro.CrestronThread { internal static class NamespaceMarker { } }
namespace Crestron.SimplSharpPro.Diagnostics { internal static class NamespaceMarker { } }
namespace Crestron.SimplSharpPro.DeviceSupport { internal static class NamespaceMarker { } }

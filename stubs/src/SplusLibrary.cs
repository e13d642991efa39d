// Stand-in for the control processor's runtime: the SIMPL+ library functions that the
// modules call.
using System.Threading;
using Crestron.Logos.SplusObjects;

namespace Crestron.Logos.SplusLibrary
{
	public static class Functions
	{
		public static bool TestForTrue(int value)
		{
			return value != 0;
		}

		public static int BoolToInt(bool value)
		{
			return value ? 1 : 0;
		}

		/// <summary>Waits the given number of hundredths of a second.</summary>
		public static void Delay(int hundredths)
		{
			Thread.Sleep(hundredths * 10);
		}

		/// <summary>Takes the first count characters out of the buffer and returns them.</summary>
		public static string Remove(int count, BufferInput buffer)
		{
			return buffer.Take(count);
		}

		public static int Length(BufferInput buffer)
		{
			return buffer.ToString().Length;
		}

		public static int Length(CrestronString text)
		{
			return text.ToString().Length;
		}
	}
}

using Crestron.SimplSharp;

namespace J_Debug
{
	/// <summary>
	/// Hands out named subsystems whose lines go to the processor's console, tagged with the name.
	/// </summary>
	public static class J_Debugger
	{
		public static J_DebugSystem CreateSubSystem(string name)
		{
			return new J_DebugSystem(name);
		}

		public class J_DebugSystem
		{
			private readonly string name;

			internal J_DebugSystem(string name)
			{
				this.name = name;
			}

			public void PrintLine(string text)
			{
				CrestronConsole.PrintLine("[" + name + "] " + text);
			}
		}
	}
}

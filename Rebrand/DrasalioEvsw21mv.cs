/*
 * Turns the module's tokens into command lines for a two-input switcher: each setter looks its
 * token up in a fixed table and hands the command to the shared Send path of DrasalioDriver, which
 * adds the carriage return and picks serial or TCP. The only state is the last layout token that
 * was found in its table. The PIP corner and size setters read that state before they send
 * anything.
 */
using System.Collections.Generic;

namespace Rebrand
{
	/// <summary>
	/// Driver of the two-input switcher with picture-in-picture: input, resolution, layout, PIP
	/// corner and size, and border. PIP corner and size are sent only while the last layout sent
	/// is "Pip".
	/// </summary>
	public class DrasalioEvsw21mv : DrasalioDriver
	{
		public const string DebugSystem = "DrasalioEvsw21mv";
		/// <summary>
		/// Used both as the OutputModes key and as the value SendForPip compares against, so the
		/// two always agree on the exact, case-sensitive token.
		/// </summary>
		private const string PipMode = "Pip";

		private static readonly Dictionary<string, string> Inputs = new Dictionary<string, string>
		{
			{ "1", "SOURCE 1" }, { "2", "SOURCE 2" },
		};

		private static readonly Dictionary<string, string> Resolutions = new Dictionary<string, string>
		{
			{ "1080p", "OUT 1920X1080P" }, { "720p", "OUT 1280X720P" }, { "1080i", "OUT 1920X1080I" },
			{ "1024x768", "OUT 1024X768" }, { "1360x768", "OUT 1360X768" },
		};

		private static readonly Dictionary<string, string> OutputModes = new Dictionary<string, string>
		{
			{ "SingleSource", "LAYOUT SINGLE" }, { PipMode, "LAYOUT PIP" },
			{ "FullSideBySide", "LAYOUT SBS FULL" }, { "169SideBySide", "LAYOUT SBS 16:9" },
		};

		private static readonly Dictionary<string, string> PipPositions = new Dictionary<string, string>
		{
			{ "TopLeft", "PIP CORNER TL" }, { "TopRight", "PIP CORNER TR" },
			{ "BottomLeft", "PIP CORNER BL" }, { "BottomRight", "PIP CORNER BR" },
		};

		private static readonly Dictionary<string, string> PipSizes = new Dictionary<string, string>
		{
			{ "Small", "PIP SIZE S" }, { "Medium", "PIP SIZE M" }, { "Large", "PIP SIZE L" },
		};

		/// <summary>
		/// Starts empty, so PIP position and size are refused until a layout has been sent. An
		/// unknown layout leaves the old value: "Pip" followed by "Mosaic" keeps "Pip", and PIP
		/// calls still send.
		/// </summary>
		private string outputMode = "";

		public DrasalioEvsw21mv() : base(DebugSystem)
		{
		}

		public void SetInput(string input) { SendFrom(Inputs, "input", input); }
		public void SetResolution(string resolution) { SendFrom(Resolutions, "resolution", resolution); }

		public void SetOutputMode(string mode)
		{
			// Records the layout only when SendFrom found it in the table, so a refused token
			// never changes the gate.
			if (SendFrom(OutputModes, "output mode", mode))
				outputMode = mode;
		}

		public void SetPipPosition(string position) { SendForPip(PipPositions, "PIP position", position); }
		public void SetPipSize(string size) { SendForPip(PipSizes, "PIP size", size); }

		/// <summary>1 shows the PIP border, 0 hides it.</summary>
		public void SetBorder(ushort show)
		{
			Send(show != 0 ? "PIP BORDER ON" : "PIP BORDER OFF");
		}

		private void SendForPip(Dictionary<string, string> table, string kind, string token)
		{
			// Ordinal comparison: a token such as "pip" never matches here, and it would not be
			// found in OutputModes either.
			if (outputMode == PipMode)
				SendFrom(table, kind, token);
			else
				debugger.PrintLine(kind + " \"" + token + "\" not sent: the output mode is not Pip");
		}
	}
}

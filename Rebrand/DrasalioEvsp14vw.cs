using System.Collections.Generic;

namespace Rebrand
{
	/// <summary>
	/// Driver of the video-wall processor: resolution, input, output, presets, bezel, volume and
	/// mute, auto-config and zoom, and console commands. It takes the module's tokens exactly as
	/// the module writes them.
	/// </summary>
	public class DrasalioEvsp14vw : DrasalioDriver
	{
		public const string DebugSystem = "DrasalioEvsp14vw";

		private static readonly Dictionary<string, string> Resolutions = new Dictionary<string, string>
		{
			{ "1080p", "RES 1920X1080" }, { "720p", "RES 1280X720" },
			{ "1024x768", "RES 1024X768" }, { "1360x768", "RES 1360X768" },
		};

		private static readonly Dictionary<string, string> Inputs = new Dictionary<string, string>
		{
			{ "HDMI", "INPUT HDMI" }, { "VGA", "INPUT VGA" }, { "AV", "INPUT AV" }, { "USB", "INPUT USB" },
		};

		private static readonly Dictionary<string, string> Outputs = new Dictionary<string, string>
		{
			{ "DVI", "OUTPUT DVI" }, { "HDMI", "OUTPUT HDMI" },
		};

		private static readonly Dictionary<string, string> Presets = new Dictionary<string, string>
		{
			{ "1x1", "WALL 1X1" }, { "1x2_h", "WALL 1X2 H" }, { "1x2_v", "WALL 1X2 V" },
			{ "1x3_h", "WALL 1X3 H" }, { "1x3_v", "WALL 1X3 V" }, { "1x4_h", "WALL 1X4 H" },
			{ "1x4_v", "WALL 1X4 V" }, { "2x2", "WALL 2X2" }, { "2x1", "WALL 2X1" },
			{ "3x1", "WALL 3X1" }, { "4x1", "WALL 4X1" }, { "2x3", "WALL 2X3" },
			{ "3x2", "WALL 3X2" }, { "2x4", "WALL 2X4" }, { "4x2", "WALL 4X2" }, { "3x3", "WALL 3X3" },
		};

		private static readonly Dictionary<string, string> BezelAxes = new Dictionary<string, string>
		{
			{ "X", "BEZEL X" }, { "Y", "BEZEL Y" },
		};

		public DrasalioEvsp14vw() : base(DebugSystem)
		{
		}

		public void SetResolution(string resolution) { SendFrom(Resolutions, "resolution", resolution); }
		public void SetInput(string input) { SendFrom(Inputs, "input", input); }
		public void SetOutputMode(string output) { SendFrom(Outputs, "output", output); }
		public void SetPreset(string preset) { SendFrom(Presets, "preset", preset); }

		/// <summary>1 widens the bezel compensation on the axis, 0 narrows it.</summary>
		public void SetBezel(string axis, ushort increase)
		{
			SendFrom(BezelAxes, "bezel axis", axis, increase != 0 ? " +" : " -");
		}

		/// <summary>The tag "Vol" steps the volume, 1 up and 0 down; the empty tag toggles mute.</summary>
		public void SetVolume(string tag, ushort up)
		{
			if (tag == "Vol")
				Send(up != 0 ? "VOLUME +" : "VOLUME -");
			else if (tag == "")
				Send("MUTE TOGGLE");
			else
				debugger.PrintLine("Unknown volume tag: \"" + tag + "\", nothing sent");
		}

		/// <summary>1 runs the auto-config, 0 zooms.</summary>
		public void SetAutoConfigAndZoom(ushort autoConfig)
		{
			Send(autoConfig != 0 ? "AUTO CONFIG" : "ZOOM");
		}

		/// <summary>Sends the typed text as one command; empty text sends nothing.</summary>
		public void ConsoleCommand(string text)
		{
			if (text.Length > 0)
				Send(text);
		}
	}
}

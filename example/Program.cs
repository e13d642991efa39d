// Example host: does the processor's part for both modules (start-up, parameters, inputs, outputs)
// from lines typed on standard input, and runs the J_Timers example.
//   dotnet run --project example -- [IP_ADDRESS [PORT]]
//   galbeza PRESETS_2X2 | eltarel PIP         push that digital input
//   galbeza RX OK                             the device's reply, with a carriage return
//   galbeza CONSOLE_COMMAND STATUS            set that string input
//   timer 1000 [500] | timer stop             start or stop a J_Timer
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using Crestron.Logos.SplusObjects;
using J_Timers;
using UserModule_ELTAREL;
using UserModule_GALBEZA;

static class Program
{
	/// <summary>
	/// Keyed by the word that starts each typed line, which is how Handle finds the module a
	/// command is meant for.
	/// </summary>
	static readonly Dictionary<string, SplusObject> Modules = new Dictionary<string, SplusObject>();
	/// <summary>
	/// A single timer shared by every "timer" command. Its callback ignores its argument and only
	/// prints.
	/// </summary>
	static readonly J_Timer Timer = new J_Timer { Callback = firedBy => Console.WriteLine("timer fired") };

	static void Main(string[] args)
	{
		Modules["galbeza"] = new UserModuleClass_GALBEZA("GALBEZA", "1", CrestronStringEncoding.eEncodingANSI);
		Modules["eltarel"] = new UserModuleClass_ELTAREL("ELTAREL", "2", CrestronStringEncoding.eEncodingANSI);
		foreach (KeyValuePair<string, SplusObject> module in Modules)
		{
			module.Value.LogosSplusInitialize();
			// Only galbeza gets its address from the command line. Without arguments both of its
			// parameters keep their defaults.
			if (module.Key == "galbeza" && args.Length > 0)
			{
				module.Value.Signal<StringParameter>("IP_ADDRESS").Value = args[0];
				// A single argument leaves PORT at 0. ushort.Parse throws on text that is not a
				// number or is above 65535, and here that is outside any try, so it ends the
				// program.
				module.Value.Signal<UShortParameter>("PORT").Value = args.Length > 1 ? ushort.Parse(args[1]) : (ushort)0;
			}
			// Outputs are watched before FunctionMain, so the connection state and status that
			// start-up drives are printed too.
			Watch(module.Key, module.Value);
			// The parameters are set after LogosSplusInitialize and before FunctionMain, the same
			// order Host in the tests keeps.
			module.Value.LogosSimplSharpInitialize();
			module.Value.FunctionMain(null);
		}
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			// The split keeps at most three words, so the third keeps its spaces: "galbeza
			// CONSOLE_COMMAND SHOW ALL" sends "SHOW ALL". A bad number or a failing handler is
			// printed, and reading continues.
			try { Handle(line.Split(' ', 3)); }
			catch (Exception e) { Console.WriteLine("error: " + e.Message); }
		}
	}

	static void Watch(string moduleName, SplusObject module)
	{
		// Every instance field, public or not, is checked. Only StringOutput and DigitalOutput
		// fields get a handler; the rest are skipped.
		foreach (FieldInfo field in module.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
		{
			// Built once per field, so each handler prints its own field's name.
			string prefix = moduleName + " " + field.Name + ": ";
			object signal = field.GetValue(module);
			if (signal is StringOutput text)
				text.Changed += value => Console.WriteLine(prefix + Visible(value));
			else if (signal is DigitalOutput digital)
				digital.Changed += value => Console.WriteLine(prefix + value);
		}
	}

	static void Handle(string[] words)
	{
		// Checked before the module lookup, so the word "timer" can never name a module.
		if (words[0] == "timer")
		{
			// One word prints the usage. Three words give a delay and a repeat period, for example
			// "timer 1000 500".
			if (words.Length > 1 && words[1] == "stop")
				Timer.Stop();
			else if (words.Length == 1)
				Console.WriteLine("usage: timer <delay> [<repeat>] | timer stop");
			else if (words.Length > 2)
				Timer.CreateTimerWithRepeat(int.Parse(words[1]), int.Parse(words[2]));
			else
				Timer.CreateTimer(int.Parse(words[1]));
			return;
		}
		SplusObject module;
		if (!Modules.TryGetValue(words[0], out module))
		{
			Console.WriteLine("unknown module: " + words[0]);
			return;
		}
		// Signal returns null for a name the module does not declare, and null matches none of the
		// tests below.
		object signal = words.Length > 1 ? module.Signal<object>(words[1]) : null;
		string text = words.Length > 2 ? words[2] : "";
		// A push runs the module's handlers on this thread. A serial input starts each handler on
		// its own thread, so their output can come after the next prompt.
		if (signal is DigitalInput digital)
			digital.Push();
		else if (signal is BufferInput buffer)
			buffer.Receive(text + "\r");
		else if (signal is StringInput input)
			input.Receive(text);
		else
			Console.WriteLine("unknown input on " + words[0] + ": " + (words.Length > 1 ? words[1] : ""));
	}

	/// <summary>
	/// Makes control characters readable: "A\r\n" prints as A\r\n, and a tab prints as \x09.
	/// </summary>
	static string Visible(string value)
	{
		StringBuilder shown = new StringBuilder();
		foreach (char c in value)
		{
			if (c == '\r') shown.Append("\\r");
			else if (c == '\n') shown.Append("\\n");
			else if (char.IsControl(c)) shown.Append("\\x").Append(((int)c).ToString("X2"));
			else shown.Append(c);
		}
		return shown.ToString();
	}
}

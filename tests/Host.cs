using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Crestron.Logos.SplusObjects;
using Xunit;

// The tests capture standard output, which is one for the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts a module as the processor does and records what it drives on its outputs.</summary>
sealed class Host
{
	public readonly SplusObject Module;
	private readonly List<string> tx = new List<string>();
	private readonly List<string> statuses = new List<string>();
	public ushort State = 99;

	public Host(SplusObject module, string ipAddress = "", ushort port = 0)
	{
		Module = module;
		module.LogosSplusInitialize();
		if (module.Signal<StringParameter>("IP_ADDRESS") != null)
		{
			module.Signal<StringParameter>("IP_ADDRESS").Value = ipAddress;
			module.Signal<UShortParameter>("PORT").Value = port;
			module.Signal<DigitalOutput>("CONNECTION_STATE").Changed += value => State = value;
			module.Signal<StringOutput>("CONNECTION_STATUS").Changed += value => { lock (statuses) statuses.Add(value); };
		}
		module.Signal<StringOutput>("TX").Changed += value => { lock (tx) tx.Add(value); };
		module.LogosSimplSharpInitialize();
		module.FunctionMain(null);
	}

	public string[] Tx { get { lock (tx) return tx.ToArray(); } }
	public string Status { get { lock (statuses) return statuses.Count == 0 ? "" : statuses[statuses.Count - 1]; } }

	public void Push(params string[] inputs)
	{
		foreach (string input in inputs)
			Module.Signal<DigitalInput>(input).Push();
	}

	public SerialInput Serial(string input) { return Module.Signal<SerialInput>(input); }

	/// <summary>Runs the calls against a driver on serial, checks that they send nothing, and returns what they printed.</summary>
	public static string SendsNothing(Rebrand.DrasalioDriver driver, Action calls)
	{
		int sent = 0;
		driver.TheSerialTXDelegate = text => sent++;
		driver.CreateConnection(0, Rebrand.DrasalioDriver.SerialAddress);
		using (ConsoleCapture console = new ConsoleCapture())
		{
			calls();
			Assert.Equal(0, sent);
			return console.Text;
		}
	}

	public static bool WaitFor(Func<bool> condition)
	{
		for (int i = 0; i < 300 && !condition(); i++)
			Thread.Sleep(10);
		return condition();
	}

	/// <summary>Feeds a reply to RX in two pieces, the second only once the first is drained, and checks it is printed once, whole.</summary>
	public void AssertReplyJoined(string debugSystem)
	{
		using (ConsoleCapture console = new ConsoleCapture())
		{
			Serial("RX").Receive("OK 2");
			Assert.True(WaitFor(() => Serial("RX").ToString() == ""));
			Serial("RX").Receive("X2\r");
			string tag = "[" + debugSystem + "] Reply: ";
			Assert.True(WaitFor(() => console.Text.Contains(tag)));
			Thread.Sleep(100);
			Assert.Equal(new[] { tag + "OK 2X2" }, Array.FindAll(console.Text.Split(Environment.NewLine), line => line.StartsWith(tag)));
		}
	}
}

/// <summary>Takes standard output for the length of a test.</summary>
sealed class ConsoleCapture : IDisposable
{
	private readonly TextWriter original = Console.Out;
	private readonly StringWriter written = new StringWriter();
	private readonly TextWriter synchronized;

	public ConsoleCapture()
	{
		synchronized = TextWriter.Synchronized(written);
		Console.SetOut(synchronized);
	}

	public string Text { get { lock (synchronized) return written.ToString(); } }

	public void Dispose() { Console.SetOut(original); }
}

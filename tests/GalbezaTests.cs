/*
 * Checks the GALBEZA module on both transports. On serial, commands appear on TX. On TCP, a
 * loopback listener plays the device: it reads commands, sends a reply, and closes the connection.
 * The tests also cover the console string input, a reply that arrives in two pieces, unknown
 * tokens, and a refused connection. The tests that wait on the receive thread or on serial
 * handlers poll with Host.WaitFor, because that work runs on other threads.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Crestron.Logos.SplusObjects;
using Rebrand;
using UserModule_GALBEZA;
using Xunit;

public class GalbezaTests
{
	static Host Start(string ipAddress = "", ushort port = 0)
	{
		return new Host(new UserModuleClass_GALBEZA("GALBEZA", "1", CrestronStringEncoding.eEncodingANSI), ipAddress, port);
	}

	[Fact]
	public void SerialStartIgnoresAPortWithoutAnAddressAndSendsOnTx()
	{
		// A port given with an empty address still starts on serial, with state 1 and a status
		// that names serial.
		Host host = Start("", 5000);
		Assert.Equal(1, host.State);
		Assert.Contains("serial", host.Status);
		host.Push("SELECT_1080P");
		Assert.Equal(new[] { "RES 1920X1080\r" }, host.Tx);
	}

	[Fact]
	public void TcpStartSendsToTheDeviceAndFollowsTheConnection()
	{
		// Port 0 lets the system choose a free port, which is read back from LocalEndpoint.
		TcpListener device = new TcpListener(IPAddress.Loopback, 0);
		device.Start();
		// The capture starts before the module does, so the receive thread's reply line lands in
		// it.
		using (ConsoleCapture console = new ConsoleCapture())
		{
			Host host = Start("127.0.0.1", (ushort)((IPEndPoint)device.LocalEndpoint).Port);
			// The listener's backlog completes the client's connect before this accept, so the
			// connect inside Start does not wait on the test.
			using (TcpClient connection = device.AcceptTcpClient())
			{
				Assert.Equal(1, host.State);
				Assert.Contains("127.0.0.1", host.Status);
				host.Push("PRESETS_2X2");
				StreamReader reader = new StreamReader(connection.GetStream(), Encoding.ASCII);
				// Nine characters: "WALL 2X2" plus the carriage return.
				char[] received = new char[9];
				reader.ReadBlock(received, 0, 9);
				Assert.Equal("WALL 2X2\r", new string(received));
				// On TCP, Send writes to the socket and never drives TX.
				Assert.Empty(host.Tx);

				byte[] reply = Encoding.ASCII.GetBytes("OK 2X2\r");
				connection.GetStream().Write(reply, 0, reply.Length);
				Assert.True(Host.WaitFor(() => console.Text.Contains("[DrasalioEvsp14vw] Reply: OK 2X2")));
			}
			// Disposing the connection makes the driver's Read return 0. The receive loop then
			// reports state 0 with a status saying the device closed it.
			Assert.True(Host.WaitFor(() => host.State == 0));
			Assert.Contains("closed", host.Status);
		}
		device.Stop();
	}

	[Fact]
	public void EveryButtonSendsItsOwnCommand()
	{
		Host host = Start();
		host.Push("SELECT_1080P", "SELECT_720P", "SELECT_1024X768", "SELECT_1360X768",
			"SELECT_INPUT_HDMI", "SELECT_INPUT_VGA", "SELECT_INPUT_AV", "SELECT_INPUT_USB",
			"SELECT_OUTPUT_DVI", "SELECT_OUTPUT_HDMI",
			"PRESETS_1X1", "PRESETS_1X2H", "PRESETS_1X2V", "PRESETS_1X3H", "PRESETS_1X3V", "PRESETS_1X4H",
			"PRESETS_1X4V", "PRESETS_2X2", "PRESETS_2X1", "PRESETS_3X1", "PRESETS_4X1", "PRESETS_2X3",
			"PRESETS_3X2", "PRESETS_2X4", "PRESETS_4X2", "PRESETS_3X3",
			"X_AXIS_INCR", "X_AXIS_DECR", "Y_AXIS_INCR", "Y_AXIS_DECR",
			"VOL_INCR", "VOL_DECR", "MUTE_TOGGLE", "AUTO_CONFIG", "ZOOM");
		string[] expected = {
			"RES 1920X1080", "RES 1280X720", "RES 1024X768", "RES 1360X768",
			"INPUT HDMI", "INPUT VGA", "INPUT AV", "INPUT USB", "OUTPUT DVI", "OUTPUT HDMI",
			"WALL 1X1", "WALL 1X2 H", "WALL 1X2 V", "WALL 1X3 H", "WALL 1X3 V", "WALL 1X4 H",
			"WALL 1X4 V", "WALL 2X2", "WALL 2X1", "WALL 3X1", "WALL 4X1", "WALL 2X3",
			"WALL 3X2", "WALL 2X4", "WALL 4X2", "WALL 3X3",
			"BEZEL X +", "BEZEL X -", "BEZEL Y +", "BEZEL Y -",
			"VOLUME +", "VOLUME -", "MUTE TOGGLE", "AUTO CONFIG", "ZOOM" };
		Assert.Equal(System.Array.ConvertAll(expected, command => command + "\r"), host.Tx);
	}

	[Fact]
	public void ConsoleCommandReachesTheDeviceUnlessEmpty()
	{
		Host host = Start();
		host.Serial("CONSOLE_COMMAND").Receive("STATUS?");
		// Serial change handlers run on their own threads, hence the wait.
		Assert.True(Host.WaitFor(() => host.Tx.Length == 1));
		host.Serial("CONSOLE_COMMAND").Receive("");
		// Gives the handler for the empty text time to run before the check that it sent nothing.
		Thread.Sleep(200);
		Assert.Equal(new[] { "STATUS?\r" }, host.Tx);
	}

	[Fact]
	public void ReplyInTwoPiecesIsHandledOnceWhole()
	{
		Start().AssertReplyJoined(DrasalioEvsp14vw.DebugSystem);
	}

	[Fact]
	public void UnknownTokensSendNothingAndARefusedConnectionReportsWhy()
	{
		DrasalioEvsp14vw driver = new DrasalioEvsp14vw();
		string printed = Host.SendsNothing(driver, () =>
		{
			driver.SetPreset("5x5");
			driver.SetBezel("Z", 1);
			driver.SetVolume("Bass", 1);
		});
		Assert.Contains("\"5x5\"", printed);
		Assert.Contains("\"Z\"", printed);
		Assert.Contains("\"Bass\"", printed);

		// A listener is started only to borrow a free port and then stopped, so a connect to that
		// port is refused.
		TcpListener closed = new TcpListener(IPAddress.Loopback, 0);
		closed.Start();
		ushort port = (ushort)((IPEndPoint)closed.LocalEndpoint).Port;
		closed.Stop();
		Host host = Start("127.0.0.1", port);
		Assert.Equal(0, host.State);
		Assert.Contains("refused", host.Status);
		// After the failed start no stream is open. Send only prints a debug line, and TX stays
		// empty.
		host.Push("ZOOM");
		Assert.Empty(host.Tx);
	}
}

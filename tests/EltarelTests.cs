/*
 * Drives the ELTAREL module through Host by pushing its digital inputs and comparing the command
 * lines it drives on TX. It also calls DrasalioEvsw21mv directly with tokens that are not in its
 * tables. Each test builds its own module or driver, so the remembered layout never carries over
 * from one test to the next.
 */
using Crestron.Logos.SplusObjects;
using Rebrand;
using UserModule_ELTAREL;
using Xunit;

public class EltarelTests
{
	static Host Start()
	{
		return new Host(new UserModuleClass_ELTAREL("ELTAREL", "2", CrestronStringEncoding.eEncodingANSI));
	}

	[Fact]
	public void EveryButtonSendsItsOwnCommand()
	{
		Host host = Start();
		host.Push("SELECT_INPUT_1", "SELECT_INPUT_2",
			"SELECT_1080P", "SELECT_720P", "SELECT_1080I", "SELECT_1024X768", "SELECT_1360X768",
			"SINGLE_SOURCE", "PIP", "FULL_SIDE_BY_SIDE", "M16_9_SIDE_BY_SIDE", "SHOW_BORDER", "HIDE_BORDER");
		string[] expected = {
			"SOURCE 1", "SOURCE 2",
			"OUT 1920X1080P", "OUT 1280X720P", "OUT 1920X1080I", "OUT 1024X768", "OUT 1360X768",
			"LAYOUT SINGLE", "LAYOUT PIP", "LAYOUT SBS FULL", "LAYOUT SBS 16:9", "PIP BORDER ON", "PIP BORDER OFF" };
		// Send ends every command with a carriage return. The order matches the pushes because a
		// push runs its handlers on the test's thread.
		Assert.Equal(System.Array.ConvertAll(expected, command => command + "\r"), host.Tx);
	}

	[Fact]
	public void PipCornerAndSizeAreSentOnlyWhilePipIsTheLayout()
	{
		Host host = Start();
		// No layout has been sent yet, so the gate is empty and neither line goes out.
		host.Push("TOP_LEFT", "SMALL");
		Assert.Empty(host.Tx);
		host.Push("PIP", "TOP_LEFT", "TOP_RIGHT", "BOTTOM_LEFT", "BOTTOM_RIGHT", "SMALL", "MEDIUM", "LARGE");
		// After the layout leaves PIP, only the layout command is sent, and the corner and size
		// are dropped.
		host.Push("FULL_SIDE_BY_SIDE", "TOP_LEFT", "LARGE");
		Assert.Equal(new[] { "LAYOUT PIP\r", "PIP CORNER TL\r", "PIP CORNER TR\r", "PIP CORNER BL\r", "PIP CORNER BR\r",
			"PIP SIZE S\r", "PIP SIZE M\r", "PIP SIZE L\r", "LAYOUT SBS FULL\r" }, host.Tx);
	}

	[Fact]
	public void ReplyInTwoPiecesIsHandledOnceWhole()
	{
		Start().AssertReplyJoined(DrasalioEvsw21mv.DebugSystem);
	}

	[Fact]
	public void UnknownTokensSendNothing()
	{
		DrasalioEvsw21mv driver = new DrasalioEvsw21mv();
		// SendsNothing puts the driver on serial and counts every TX call, so the assertions below
		// check the debug lines and SendsNothing checks the silence.
		string printed = Host.SendsNothing(driver, () =>
		{
			driver.SetInput("3");
			driver.SetResolution("1024x762");
			driver.SetOutputMode("Mosaic");
		});
		Assert.Contains("\"1024x762\"", printed);
		Assert.Contains("\"Mosaic\"", printed);
	}
}

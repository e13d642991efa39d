using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Crestron.SimplSharp;
using J_Debug;

namespace Rebrand
{
	/// <summary>Carries text from a driver back to its SIMPL+ module: TX data or a status text.</summary>
	public delegate void StringParamDelegate(SimplSharpString value);

	/// <summary>Carries the connection state back to the module: 1 connected, 0 not.</summary>
	public delegate void UShortParamDelegate(ushort value);

	/// <summary>
	/// The connection, transmit and reply code that every Drasalio driver shares. With the address
	/// "NonSuch" commands go out through TheSerialTXDelegate and replies come in through SetSerialRX;
	/// with any other address a TCP client carries both.
	/// </summary>
	public abstract class DrasalioDriver
	{
		public const string SerialAddress = "NonSuch";

		public StringParamDelegate TheSerialTXDelegate { get; set; }
		public StringParamDelegate ConnectionStatusDelegate { get; set; }
		public UShortParamDelegate ConnectionStateDelegate { get; set; }

		protected readonly J_Debugger.J_DebugSystem debugger;
		private readonly StringBuilder reply = new StringBuilder();
		private bool serial;
		// Null while no TCP connection is open: before it, after a failed start, or once it closed.
		private NetworkStream stream;

		protected DrasalioDriver(string debugSystem)
		{
			debugger = J_Debugger.CreateSubSystem(debugSystem);
		}

		public void CreateConnection(int port, string address)
		{
			serial = address == SerialAddress;
			if (serial)
			{
				Report(1, "Connected on serial");
				return;
			}
			TcpClient client = new TcpClient();
			try
			{
				client.Connect(address, port);
			}
			catch (Exception e)
			{
				client.Dispose();
				Report(0, "Connection to " + address + ":" + port + " failed: " + e.Message);
				return;
			}
			stream = client.GetStream();
			Report(1, "Connected to " + address + ":" + port);
			new Thread(() => Receive(client)) { IsBackground = true }.Start();
		}

		/// <summary>Joins the pieces of a reply; each one ended by a carriage return or line feed is printed whole.</summary>
		public void SetSerialRX(string text)
		{
			lock (reply)
			{
				foreach (char c in text)
				{
					if (c != '\r' && c != '\n')
						reply.Append(c);
					else if (reply.Length > 0)
					{
						debugger.PrintLine("Reply: " + reply);
						reply.Clear();
					}
				}
			}
		}

		/// <summary>
		/// Sends the command that the table holds for the token, followed by the suffix, or names the
		/// token in a debug line. Returns whether the token was in the table.
		/// </summary>
		protected bool SendFrom(Dictionary<string, string> table, string kind, string token, string suffix = "")
		{
			string command;
			if (table.TryGetValue(token, out command))
				Send(command + suffix);
			else
				debugger.PrintLine("Unknown " + kind + ": \"" + token + "\", nothing sent");
			return command != null;
		}

		/// <summary>Sends one command line, ended by a carriage return, on the serial port or the socket.</summary>
		protected void Send(string command)
		{
			string line = command + "\r";
			NetworkStream open = stream;
			if (serial)
				TheSerialTXDelegate?.Invoke(new SimplSharpString(line));
			else if (open == null)
				debugger.PrintLine("Not connected: \"" + command + "\" not sent");
			else
			{
				byte[] bytes = Encoding.ASCII.GetBytes(line);
				open.Write(bytes, 0, bytes.Length);
			}
		}

		private void Receive(TcpClient client)
		{
			byte[] buffer = new byte[1024];
			try
			{
				int count;
				while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
					SetSerialRX(Encoding.ASCII.GetString(buffer, 0, count));
				Report(0, "Connection closed by the device");
			}
			catch (Exception e)
			{
				Report(0, "Connection lost: " + e.Message);
			}
			stream = null;
			client.Dispose();
		}

		private void Report(ushort state, string status)
		{
			debugger.PrintLine(status);
			ConnectionStateDelegate?.Invoke(state);
			ConnectionStatusDelegate?.Invoke(new SimplSharpString(status));
		}
	}
}

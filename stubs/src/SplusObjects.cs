// Stand-in for the control processor's runtime: the SIMPL+ object model that the modules are
// built on (signals, parameters, strings, start-up), plus the host's side of it, which the
// processor's SIMPL program does on the device: set parameters, push inputs, watch outputs.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using Crestron.Logos.SplusLibrary;

namespace Crestron.Logos.SplusObjects
{
	public enum CrestronStringEncoding
	{
		eEncodingANSI
	}

	public class SplusExecutionContext
	{
		public int SourceCodeLine { get; set; }
	}

	public class SignalEventArgs : EventArgs
	{
	}

	public class InputChangeHandlerWrapper
	{
		private readonly Func<object, object> handler;

		/// <param name="flag">Every module passes false; the stand-in does not read it.</param>
		public InputChangeHandlerWrapper(Func<object, object> handler, bool flag)
		{
			this.handler = handler;
		}

		internal void Invoke()
		{
			handler(new SignalEventArgs());
		}
	}

	public class SplusObject
	{
		protected Dictionary<uint, DigitalInput> m_DigitalInputList = new Dictionary<uint, DigitalInput>();
		protected Dictionary<uint, DigitalOutput> m_DigitalOutputList = new Dictionary<uint, DigitalOutput>();
		protected Dictionary<uint, SerialInput> m_StringInputList = new Dictionary<uint, SerialInput>();
		protected Dictionary<uint, StringOutput> m_StringOutputList = new Dictionary<uint, StringOutput>();
		protected Dictionary<uint, object> m_ParameterList = new Dictionary<uint, object>();

		public SplusStructureBase NVRAM { get; set; }

		public SplusObject(string instanceName, string referenceId, CrestronStringEncoding encoding)
		{
		}

		public virtual void LogosSplusInitialize() { }
		public virtual void LogosSimplSharpInitialize() { }
		public virtual object FunctionMain(object obj) { return obj; }

		/// <summary>The stand-in host calls FunctionMain only once parameters are set, so there is nothing left to wait for.</summary>
		protected void WaitForInitializationComplete() { }

		protected SplusExecutionContext SplusThreadStartCode(SignalEventArgs args) { return new SplusExecutionContext(); }
		protected SplusExecutionContext SplusSimplSharpDelegateThreadStartCode() { return new SplusExecutionContext(); }
		protected SplusExecutionContext SplusFunctionMainStartCode() { return new SplusExecutionContext(); }

		protected void ObjectCatchHandler(Exception e)
		{
			Console.Error.WriteLine(GetType().Name + ": " + e);
		}

		protected void ObjectFinallyHandler() { }
		protected void ObjectFinallyHandler(SignalEventArgs args) { }

		protected string Remove(int count, BufferInput buffer) { return Functions.Remove(count, buffer); }
		protected int Length(BufferInput buffer) { return Functions.Length(buffer); }
		protected int Length(CrestronString text) { return Functions.Length(text); }

		/// <summary>Host side: the signal or parameter that the module declares under this name.</summary>
		public T Signal<T>(string name) where T : class
		{
			FieldInfo field = GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
			return field == null ? null : field.GetValue(this) as T;
		}
	}

	public class DigitalInput
	{
		public List<InputChangeHandlerWrapper> OnDigitalPush { get; } = new List<InputChangeHandlerWrapper>();

		public DigitalInput(uint index, SplusObject owner) { }

		/// <summary>Host side: a push runs the push handlers on the caller's thread.</summary>
		public void Push()
		{
			foreach (InputChangeHandlerWrapper handler in OnDigitalPush)
				handler.Invoke();
		}
	}

	public class DigitalOutput
	{
		private ushort value;

		/// <summary>Host side: raised on every value the module drives.</summary>
		public event Action<ushort> Changed;

		public DigitalOutput(uint index, SplusObject owner) { }

		public ushort Value
		{
			get { return value; }
			set { this.value = value; Changed?.Invoke(value); }
		}
	}

	/// <summary>The text held by a serial input, at most its capacity; a change runs each handler on its own thread.</summary>
	public abstract class SerialInput
	{
		private readonly int capacity;
		protected readonly object gate = new object();
		protected string text = "";

		public List<InputChangeHandlerWrapper> OnSerialChange { get; } = new List<InputChangeHandlerWrapper>();

		protected SerialInput(int capacity)
		{
			this.capacity = capacity;
		}

		/// <summary>Host side: text arrives on the input. A string input takes it in place of the old, a buffer appends it.</summary>
		public void Receive(string incoming)
		{
			lock (gate)
			{
				text = Combine(text, incoming);
				if (text.Length > capacity)
					text = text.Substring(0, capacity);
			}
			foreach (InputChangeHandlerWrapper handler in OnSerialChange)
				new Thread(handler.Invoke) { IsBackground = true }.Start();
		}

		protected abstract string Combine(string held, string incoming);

		public override string ToString()
		{
			lock (gate) return text;
		}
	}

	public class StringInput : SerialInput
	{
		public StringInput(uint index, int maxLength, SplusObject owner) : base(maxLength) { }

		protected override string Combine(string held, string incoming) { return incoming; }
	}

	public class BufferInput : SerialInput
	{
		public BufferInput(uint index, int capacity, SplusObject owner) : base(capacity) { }

		protected override string Combine(string held, string incoming) { return held + incoming; }

		internal string Take(int count)
		{
			lock (gate)
			{
				string taken = text.Substring(0, Math.Min(count, text.Length));
				text = text.Substring(taken.Length);
				return taken;
			}
		}
	}

	public class StringOutput
	{
		/// <summary>Host side: raised on every value the module sends.</summary>
		public event Action<string> Changed;

		public StringOutput(uint index, SplusObject owner) { }

		public void UpdateValue(string value)
		{
			Changed?.Invoke(value);
		}
	}

	public class UShortParameter
	{
		public UShortParameter(uint index, SplusObject owner) { }

		public ushort Value { get; set; }
	}

	public class StringParameter
	{
		public StringParameter(uint index, SplusObject owner) { }

		public string Value { get; set; } = "";

		public static implicit operator string(StringParameter parameter)
		{
			return parameter.Value;
		}
	}

	public class CrestronString
	{
		private readonly int capacity;
		private string text = "";

		public CrestronString(CrestronStringEncoding encoding, int capacity, SplusObject owner) : this(capacity, owner) { }

		public CrestronString(int capacity, SplusObject owner)
		{
			this.capacity = capacity;
		}

		public void UpdateValue(string value)
		{
			text = value.Length > capacity ? value.Substring(0, capacity) : value;
		}

		public override string ToString()
		{
			return text;
		}

		public static explicit operator string(CrestronString value)
		{
			return value.text;
		}
	}

	public class SplusStructureBase
	{
		public SplusStructureBase(SplusObject caller) { }

		public void PopulateCustomAttributeList(bool flag) { }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class SplusStructAttribute : Attribute
	{
		public SplusStructAttribute(int id, bool flag1, bool flag2) { }
	}

	public class SocketInfo
	{
		public SocketInfo(int count, SplusObject owner) { }

		public bool ResolveHostName { get; set; }
	}

	public static class InitialParametersClass
	{
		public static bool ResolveHostName { get; set; }
	}
}

// Stand-ins for the vendor's Java port managers (com.velrevio.sdk.labelprinter.port): ManagerBase
// with its receive RingBuffer, BluetoothManager and UsbManager. A port talks to a printer of
// PrinterStandIn: each send is spooled and the printer answers with its status bytes, which land in
// the ring buffer for receive and read. Sends complete before they return (no send threads).
using System;
using PrinterStandIn;

namespace Android.Host {

	[JavaClass ("com/velrevio/sdk/labelprinter/port/ManagerBase$RingBuffer")]
	internal sealed class RingBufferJava : JObject {
		const int Size = 65536;
		readonly byte[] buffer = new byte [Size];
		int read, write, count;

		[JavaMethod ("<init>", "(Lcom/velrevio/sdk/labelprinter/port/ManagerBase;)V")]
		public void Init (JObject? outer) {}

		// The oldest bytes are overwritten when the buffer is full.
		[JavaMethod ("write", "([B)V")]
		public void Write (byte[]? bytes)
		{
			lock (buffer)
				foreach (var b in bytes ?? Array.Empty<byte> ()) {
					buffer [write] = b;
					write = (write + 1) % Size;
					if (count == Size)
						read = write;
					else
						count++;
				}
		}

		[JavaMethod ("getReadableSize", "(Z)I")]
		public int GetReadableSize (bool sync) => count;

		// All the readable bytes; they are then read.
		[JavaMethod ("read", "(Z)[B")]
		public byte[] Read (bool sync)
		{
			lock (buffer) {
				var r = Copy (read, count);
				read = write;
				count = 0;
				return r;
			}
		}

		// The bytes written since a write position, left readable.
		[JavaMethod ("read", "([B)[B")]
		public byte[] Read (byte[]? readPosition)
		{
			lock (buffer) {
				int from = readPosition == null ? read : (readPosition [0] << 8 | readPosition [1]) % Size;
				return Copy (from, Math.Min ((write - from + Size) % Size, count));
			}
		}

		// The readable bytes as the printer sends them in hex digits, decoded.
		[JavaMethod ("readHex", "()[B")]
		public byte[] ReadHex ()
		{
			var text = System.Text.Encoding.ASCII.GetString (Read (true));
			try {
				return Convert.FromHexString (text);
			} catch (FormatException) {
				throw SIISLP800PrinterExceptionJava.Error (-503, "Invalid data: " + text);
			}
		}

		// The write position, two bytes big-endian.
		[JavaMethod ("getWritePosition", "()[B")]
		public byte[] GetWritePosition () => new [] { (byte) (write >> 8), (byte) write };

		public void Clear ()
		{
			lock (buffer)
				read = write = count = 0;
		}

		byte[] Copy (int from, int length)
		{
			var r = new byte [length];
			for (int i = 0; i < length; i++)
				r [i] = buffer [(from + i) % Size];
			return r;
		}
	}

	[JavaClass ("com/velrevio/sdk/labelprinter/port/ManagerBase")]
	internal abstract class ManagerBaseJava : JObject {
		const int StateNone = 0, StateConnected = 3;

		protected readonly PrinterSession session = new ();
		JObject? listener;
		protected string? address;

		protected ManagerBaseJava ()
		{
			RingBuffer = new RingBufferJava ();
			session.StatusChanged += status => {
				if (listener != null)
					Jvm.Call (listener, "onStatusChanged", "(I)V", status);
			};
		}

		protected abstract PortKind Port { get; }

		[JavaField ("mRingBuffer")]
		public RingBufferJava? RingBuffer { get; set; }

		[JavaField ("mContext")]
		public JObject? Context { get; set; }

		[JavaField ("mLastSendSize")]
		public int LastSendSize { get; set; }

		[JavaMethod ("setContext", "(Landroid/content/Context;)V")]
		public void SetContext (JObject? context) => Context = context;

		[JavaMethod ("setCallbackFunctionListener", "(Lcom/velrevio/sdk/labelprinter/SIISLP800PrinterStatusListener;)V")]
		public void SetCallbackFunctionListener (JObject? listener) => this.listener = listener;

		// device: the printer's Bluetooth address or USB device path, or a found printer.
		[JavaMethod ("connect", "(Ljava/lang/Object;)V")]
		public void Connect (object? device)
		{
			var a = device is PrinterInfoJava p ? p.Address : device as string;
			if (Port == PortKind.Bluetooth ? !Printers.IsBluetoothAddress (a) : !Printers.IsUsbDevicePath (a))
				throw SIISLP800PrinterExceptionJava.Error (ErrorCode.InvalidParam, "Parameter is invalid.:device = " + device);
			SIISLP800PrinterExceptionJava.Run (() => session.Connect (a));
			address = a;
		}

		[JavaMethod ("connect", "(Ljava/lang/Object;Z)V")]
		public void Connect (object? device, bool secure) => Connect (device);

		[JavaMethod ("getConnectState", "()I")]
		public int GetConnectState () => session.IsConnected ? StateConnected : StateNone;

		[JavaMethod ("getStatus", "()I")]
		public int GetStatus () => session.Status;

		[JavaMethod ("getLastSendSize", "()I")]
		public int GetLastSendSize () => LastSendSize;

		[JavaMethod ("send", "(I[BI)V")]
		public void Send (int apiId, byte[]? buffer, int timeout) => Send (apiId, buffer, 0, buffer?.Length ?? 0, timeout);

		[JavaMethod ("send", "(I[BIII)V")]
		public void Send (int apiId, byte[]? buffer, int offset, int size, int timeout)
		{
			if (buffer != null && (offset < 0 || size < 0 || offset + size > buffer.Length))
				throw SIISLP800PrinterExceptionJava.Error (ErrorCode.InvalidParam, $"Parameter is invalid.:offset = {offset}, size = {size}");
			var answer = SIISLP800PrinterExceptionJava.Run (() => session.SendBinary (buffer?.AsSpan (offset, size).ToArray ()));
			LastSendSize = size;
			RingBuffer!.Write (answer);
		}

		[JavaMethod ("isSendProcessComplete", "()Z")]
		public bool IsSendProcessComplete () => true;

		// What the printer has answered; a receive timeout when it has answered nothing.
		[JavaMethod ("receive", "(II)[B")]
		public byte[] Receive (int apiId, int timeout)
		{
			if (!session.IsConnected)
				throw SIISLP800PrinterExceptionJava.Error (ErrorCode.DeviceNotConnected, "Device is not connected to the printer.");
			if (RingBuffer!.GetReadableSize (true) == 0)
				throw SIISLP800PrinterExceptionJava.Error (ErrorCode.Timeout, "Receive timeout.");
			return RingBuffer.Read (true);
		}

		[JavaMethod ("getReadableSize", "(Z)I")]
		public int GetReadableSize (bool sync) => RingBuffer!.GetReadableSize (sync);

		[JavaMethod ("read", "(Z)[B")]
		public byte[] Read (bool sync) => RingBuffer!.Read (sync);

		[JavaMethod ("readHex", "(I)[B")]
		public byte[] ReadHex (int responseTimeout) => RingBuffer!.ReadHex ();

		[JavaMethod ("deleteReceiveData", "(I)V")]
		public void DeleteReceiveData (int apiId) => RingBuffer!.Clear ();

		[JavaMethod ("reset", "(I)V")]
		public void Reset (int timeout)
		{
			SIISLP800PrinterExceptionJava.Run (session.Reset);
			RingBuffer!.Clear ();
		}

		[JavaMethod ("close", "(Z)V")]
		public void Close (bool dataDestruction)
		{
			session.Disconnect ();
			if (dataDestruction)
				RingBuffer!.Clear ();
		}

		[JavaMethod ("setThreadInactive", "()V")]
		public void SetThreadInactive () {}
	}

	[JavaClass ("com/velrevio/sdk/labelprinter/port/BluetoothManager")]
	internal sealed class BluetoothManagerJava : ManagerBaseJava {
		// The serial port profile's UUID.
		[JavaField ("SPP")]
		public static readonly JUuid Spp = new () { Value = Guid.Parse ("00001101-0000-1000-8000-00805F9B34FB") };

		protected override PortKind Port => PortKind.Bluetooth;

		[JavaMethod ("<init>", "(Ljava/util/UUID;Landroid/content/Context;)V")]
		public void Init (JUuid? uuid, JObject? context) => Context = context;

		[JavaMethod ("connect", "(Ljava/lang/Object;I)V")]
		public void Connect (object? device, int model) => Connect (device);

		[JavaMethod ("getMonitoringThreadEnabled", "()Z")]
		public bool GetMonitoringThreadEnabled () => false;
	}

	[JavaClass ("com/velrevio/sdk/labelprinter/port/UsbManager")]
	internal sealed class UsbManagerJava : ManagerBaseJava {
		protected override PortKind Port => PortKind.Usb;

		[JavaMethod ("<init>", "(Landroid/content/Context;)V")]
		public void Init (JObject? context) => Context = context;

		[JavaMethod ("reconnect", "()V")]
		public void Reconnect ()
		{
			session.Disconnect ();
			Connect (address);
		}
	}
}

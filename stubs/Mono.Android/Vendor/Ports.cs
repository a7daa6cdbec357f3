// Stand-ins for the vendor's Java port managers (com.velrevio.sdk.labelprinter.port): ManagerBase
// with its receive RingBuffer, BluetoothManager and UsbManager, and their send threads. ManagerBase
// is abstract in Java: its own members below call the abstract ones (send, receive, connect, close,
// ...) as Java calls them, so those of BluetoothManager and UsbManager run, or the overrides of an
// app's C# subclass, through their [Register] connectors. A port talks to a printer of
// PrinterStandIn: each send is spooled and the printer answers with its four status bytes, which
// land in the ring buffer for receive and read.
using System;
using System.Linq;
using System.Threading;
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
		public byte[] ReadHex () => ManagerBaseJava.FromHex (System.Text.Encoding.ASCII.GetString (Read (true)));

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

	// Abstract in Java; an app's C# subclass of the binding's ManagerBase gets an object of this
	// class, whose abstract members run in the subclass.
	[JavaClass ("com/velrevio/sdk/labelprinter/port/ManagerBase")]
	internal class ManagerBaseJava : JObject {
		protected const int StateNone = 0, StateConnected = 3;
		// How long a connect waits after the last close of any port (milliseconds).
		const int CloseWait = 300;
		// The printer's automatic status back request; it answers with its four status bytes.
		static readonly byte[] AsbRequest = { 0x1d, 0x61, 0xff };

		JObject? callbackListener;
		int connectState = StateNone, status = Printers.StatusOffline;
		// The device to connect to again when an exchange follows closeConnection.
		object? reconnectDevice;

		// The device that the port connected to last (kept by the ports that know their device).
		protected object? Device { get; set; }

		// The kind of port, for the port's own discovery; a C# port is of no kind the printers know.
		protected virtual PortKind? Port => null;

		[JavaField ("mCloseTime")]
		public static long CloseTime { get; set; }

		[JavaField ("mListOpenAddress")]
		public static JArrayList ListOpenAddress { get; set; } = new ();

		[JavaField ("mLockCurrentStatus")]
		public static JObject LockCurrentStatus { get; } = new ();

		[JavaField ("mPortAccessSync")]
		public static JObject PortAccessSync { get; } = new ();

		[JavaField ("mRingBuffer")]
		public RingBufferJava? RingBuffer { get; set; } = new ();

		[JavaField ("mContext")]
		public JObject? Context { get; set; }

		[JavaField ("mListener")]
		public JObject? Listener { get; set; }

		[JavaField ("mPrinterList")]
		public JArrayList? PrinterList { get; set; } = new ();

		// The found devices: their Bluetooth addresses or USB device paths.
		[JavaField ("mDeviceList")]
		public JArrayList? DeviceList { get; set; } = new ();

		[JavaField ("mLastSendSize")]
		public int LastSendSize { get; set; }

		[JavaField ("mIsDiscoveryPrinter")]
		public bool IsDiscoveryPrinter { get; set; }

		[JavaField ("mIsResetting")]
		public bool Resetting { get; set; }

		[JavaField ("mIsThreadActive")]
		public bool IsThreadActive { get; set; }

		[JavaField ("mNoReconnection")]
		public bool NoReconnection { get; set; }

		[JavaField ("mDiscoveryPrinterSync")]
		public JObject? DiscoveryPrinterSync { get; set; } = new ();

		[JavaField ("mInputSync")]
		public JObject? InputSync { get; set; } = new ();

		[JavaField ("mOutputSync")]
		public JObject? OutputSync { get; set; } = new ();

		[JavaField ("mIsResettingSync")]
		public JObject? IsResettingSync { get; set; } = new ();

		[JavaField ("mReceiveCompleteSync")]
		public JObject? ReceiveCompleteSync { get; set; } = new ();

		[JavaField ("mSendCompleteSync")]
		public JObject? SendCompleteSync { get; set; } = new ();

		[JavaField ("mStateSync")]
		public JObject? StateSync { get; set; } = new ();

		[JavaMethod ("setContext", "(Landroid/content/Context;)V")]
		public void SetContext (JObject? context) => Context = context;

		[JavaMethod ("setCallbackFunctionListener", "(Lcom/velrevio/sdk/labelprinter/SIISLP800PrinterStatusListener;)V")]
		public void SetCallbackFunctionListener (JObject? listener) => callbackListener = listener;

		[JavaMethod ("getConnectState", "()I")]
		public int GetConnectState () => connectState;

		[JavaMethod ("setConnectState", "(I)V")]
		public void SetConnectState (int state) => connectState = state;

		[JavaMethod ("checkConnectState", "()V")]
		public void CheckConnectState ()
		{
			if ((int) Jvm.Call (this, "getConnectState", "()I")! != StateConnected)
				throw SIISLP800PrinterExceptionJava.Error (ErrorCode.DeviceNotConnected, "Device is not connected to the printer.");
		}

		[JavaMethod ("getStatus", "()I")]
		public int GetStatus () => status;

		// The callback listener is told when the status changes.
		[JavaMethod ("setStatus", "(I)V")]
		public void SetStatus (int value)
		{
			bool changed;
			lock (LockCurrentStatus) {
				changed = status != value;
				status = value;
			}
			if (changed && callbackListener != null)
				Jvm.Call (callbackListener, "onStatusChanged", "(I)V", value);
		}

		// True when the status was not offline before.
		[JavaMethod ("setAndCallbackStatusOffline", "()Z")]
		public bool SetAndCallbackStatusOffline ()
		{
			var wasOnline = status != Printers.StatusOffline;
			Jvm.Call (this, "setStatus", "(I)V", Printers.StatusOffline);
			return wasOnline;
		}

		[JavaMethod ("getLastSendSize", "()I")]
		public int GetLastSendSize () => LastSendSize;

		[JavaMethod ("isResetting", "()Z")]
		public bool IsResetting () => Resetting;

		[JavaMethod ("setmIsResetting", "(Z)V")]
		public void SetmIsResetting (bool flag) => Resetting = flag;

		[JavaMethod ("setNoReconnection", "(Z)V")]
		public void SetNoReconnection (bool noReconnection) => NoReconnection = noReconnection;

		// How long the connection is kept open between jobs; the stand-in printers keep it anyway.
		[JavaMethod ("setSocketKeepingTime", "(I)V")]
		public void SetSocketKeepingTime (int socketKeepingTime) => SocketKeepingTime = socketKeepingTime;

		public int SocketKeepingTime { get; set; }

		// Waits until CloseWait milliseconds have passed since the last close of a port.
		[JavaMethod ("sleepBeforeConnect", "()V")]
		public void SleepBeforeConnect ()
		{
			var wait = CloseTime + CloseWait - Environment.TickCount64;
			if (wait > 0)
				Thread.Sleep ((int) Math.Min (wait, CloseWait));
		}

		// What the port receives from now on is what synchronous reads see.
		[JavaMethod ("startSyncRead", "()V")]
		public void StartSyncRead () => RingBuffer?.Read (true);

		// Closes the connection but keeps the device: the next exchange connects to it again,
		// unless reconnection is off.
		[JavaMethod ("closeConnection", "()V")]
		public void CloseConnection ()
		{
			var device = Device;
			Jvm.Call (this, "close", "(Z)V", false);
			reconnectDevice = device;
		}

		// Before each exchange: connects again after closeConnection, then checks the connection.
		// A call of the status monitor (isMonitor) is skipped, not refused, while the printer resets
		// or the port is not connected.
		[JavaMethod ("preprocessor", "(I)Z")]
		public bool Preprocessor (int apiId) => (bool) Jvm.Call (this, "preprocessor", "(IZ)Z", apiId, false)!;

		[JavaMethod ("preprocessor", "(IZ)Z")]
		public bool Preprocessor (int apiId, bool isMonitor)
		{
			if (isMonitor && (bool) Jvm.Call (this, "isResetting", "()Z")!)
				return false;
			if (reconnectDevice != null && connectState != StateConnected && !NoReconnection) {
				Jvm.Call (this, "connect", "(Ljava/lang/Object;)V", reconnectDevice);
				reconnectDevice = null;
			}
			if (isMonitor && connectState != StateConnected)
				return false;
			Jvm.Call (this, "checkConnectState", "()V");
			return true;
		}

		// After each exchange: what was left unread of the answer is dropped.
		[JavaMethod ("postprocessor", "(I)V")]
		public void Postprocessor (int apiId) => Jvm.Call (this, "startSyncRead", "()V");

		// --- the port's own discovery ---

		[JavaMethod ("startDiscoveryPrinter", "(Lcom/velrevio/sdk/labelprinter/SIISLP800DiscoveryListener;Landroid/content/Context;)V")]
		public void StartDiscoveryPrinter (JObject? listener, JObject? context)
		{
			Context = context ?? Context;
			Discover (listener);
		}

		[JavaMethod ("startDiscoveryPrinter", "(Lcom/velrevio/sdk/labelprinter/SIISLP800DiscoveryListener;II)V")]
		public void StartDiscoveryPrinter (JObject? listener, int retry, int timeout) => Discover (listener);

		// Discovery runs at once: the attached printers of the port's kind are listed, then the
		// listener is told.
		void Discover (JObject? listener)
		{
			Listener = listener;
			IsDiscoveryPrinter = true;
			var found = Printers.Attached ().Where (p => p.Port == Port).ToList ();
			PrinterList ??= new ();
			DeviceList ??= new ();
			PrinterList.Items.Clear ();
			PrinterList.Items.AddRange (found.Select (PrinterInfoJava.For));
			DeviceList.Items.Clear ();
			DeviceList.Items.AddRange (found.Select (p => p.Address));
			IsDiscoveryPrinter = false;
			SIISLP800DiscoveryEventJava.Tell (Listener, SIISLP800DiscoveryEventJava.EventFinishedDiscovery);
		}

		[JavaMethod ("cancelDiscoveryPrinter", "()V")]
		public void CancelDiscoveryPrinter ()
		{
			IsDiscoveryPrinter = false;
			SIISLP800DiscoveryEventJava.Tell (Listener, SIISLP800DiscoveryEventJava.EventCanceledDiscovery);
		}

		[JavaMethod ("getFoundPrinter", "()Ljava/util/ArrayList;")]
		public JArrayList? GetFoundPrinter () => PrinterList;

		// --- reading what the port receives ---

		[JavaMethod ("getReadableSize", "(Z)I")]
		public int GetReadableSize (bool sync) => RingBuffer!.GetReadableSize (sync);

		[JavaMethod ("read", "(Z)[B")]
		public byte[] Read (bool sync) => RingBuffer!.Read (sync);

		[JavaMethod ("readHex", "(I)[B")]
		public byte[] ReadHex (int responseTimeout) => RingBuffer!.ReadHex ();

		public static byte[] FromHex (string text)
		{
			try {
				return Convert.FromHexString (text);
			} catch (FormatException) {
				throw SIISLP800PrinterExceptionJava.Error (ErrorCode.InvalidData, "Invalid data: " + text);
			}
		}

		// --- exchanges: a request sent, its response read over the port ---

		// The printer's status, the four status bytes big-endian; also kept as the port's status.
		[JavaMethod ("getAsbSync", "(III)I")]
		public int GetAsbSync (int apiId, int sendTimeout, int responseTimeout)
		{
			var r = Exchange (apiId, AsbRequest, sendTimeout, responseTimeout, b => b.Length >= 4 ? ..4 : null);
			int asb = r [0] << 24 | r [1] << 16 | r [2] << 8 | r [3];
			Jvm.Call (this, "setStatus", "(I)V", asb);
			return asb;
		}

		// The response from the first header byte to the next footer byte.
		[JavaMethod ("writeAndWaitResponse", "(I[BBBII)[B")]
		public byte[] WriteAndWaitResponse (int apiId, byte[]? bytes, sbyte header, sbyte footer, int sendTimeout, int responseTimeout)
			=> Exchange (apiId, bytes, sendTimeout, responseTimeout, b => {
				int start = Array.IndexOf (b, (byte) header);
				int end = start < 0 ? -1 : Array.IndexOf (b, (byte) footer, start + 1);
				return end < 0 ? null : start..(end + 1);
			});

		// length bytes, the first of which masked with mask equals masked.
		[JavaMethod ("writeAndWaitResponse", "(I[BBBIII)[B")]
		public byte[] WriteAndWaitResponse (int apiId, byte[]? bytes, sbyte mask, sbyte masked, int length, int sendTimeout, int responseTimeout)
			=> Exchange (apiId, bytes, sendTimeout, responseTimeout, b => {
				int start = Array.FindIndex (b, x => (x & (byte) mask) == (byte) masked);
				return start < 0 || b.Length - start < length ? null : start..(start + length);
			});

		// The response up to and including the include bytes.
		[JavaMethod ("writeAndWaitResponse", "(I[B[BII)[B")]
		public byte[] WriteAndWaitResponse (int apiId, byte[]? bytes, byte[]? include, int sendTimeout, int responseTimeout)
		{
			if (include == null || include.Length == 0)
				throw SIISLP800PrinterExceptionJava.Error (ErrorCode.InvalidParam, "Parameter is invalid.:include is empty.");
			return Exchange (apiId, bytes, sendTimeout, responseTimeout, b => {
				int at = b.AsSpan ().IndexOf (include);
				return at < 0 ? null : ..(at + include.Length);
			});
		}

		// length hex digits, decoded.
		[JavaMethod ("writeAndWaitResponse_hexToInt", "(I[BIII)[B")]
		public byte[] WriteAndWaitResponse_hexToInt (int apiId, byte[]? bytes, int length, int sendTimeout, int responseTimeout)
			=> FromHex (System.Text.Encoding.ASCII.GetString (Exchange (apiId, bytes, sendTimeout, responseTimeout, b => b.Length >= length ? ..length : null)));

		// Sends the request through the port, then reads what the port receives until the response
		// is whole (where it stands in what was received) or responseTimeout has passed.
		byte[] Exchange (int apiId, byte[]? request, int sendTimeout, int responseTimeout, Func<byte[], Range?> whole)
		{
			Jvm.Call (this, "preprocessor", "(I)Z", apiId);
			try {
				Jvm.Call (this, "deleteReceiveData", "(I)V", apiId);
				Jvm.Call (this, "send", "(I[BI)V", apiId, request, sendTimeout);
				var received = Array.Empty<byte> ();
				var deadline = Environment.TickCount64 + responseTimeout;
				while (true) {
					var remaining = (int) Math.Max (0, deadline - Environment.TickCount64);
					var more = (byte[]?) Jvm.Call (this, "receive", "(II)[B", apiId, remaining) ?? Array.Empty<byte> ();
					received = received.Concat (more).ToArray ();
					if (whole (received) is Range response)
						return received [response];
					if (remaining == 0)
						throw SIISLP800PrinterExceptionJava.Error (ErrorCode.Timeout, "Receive timeout.");
					if (more.Length == 0)
						Thread.Sleep (10);
				}
			} finally {
				Jvm.Call (this, "postprocessor", "(I)V", apiId);
			}
		}
	}

	// What BluetoothManager and UsbManager share: the abstract members of ManagerBase over a link
	// to an attached printer.
	internal abstract class PrinterPortJava : ManagerBaseJava {
		readonly PrinterSession session = new ();
		int sending;
		string? address;

		// device: the printer's Bluetooth address or USB device path, or a found printer.
		[JavaMethod ("connect", "(Ljava/lang/Object;)V")]
		public void Connect (object? device)
		{
			var a = device is PrinterInfoJava p ? p.Address : device as string;
			if (Port == PortKind.Bluetooth ? !Printers.IsBluetoothAddress (a) : !Printers.IsUsbDevicePath (a))
				throw SIISLP800PrinterExceptionJava.Error (ErrorCode.InvalidParam, "Parameter is invalid.:device = " + device);
			Jvm.Call (this, "sleepBeforeConnect", "()V");
			SIISLP800PrinterExceptionJava.Run (() => session.Connect (a));
			Device = device;
			address = a;
			lock (ListOpenAddress)
				ListOpenAddress.Items.Add (a);
			IsThreadActive = true;
			Jvm.Call (this, "setConnectState", "(I)V", StateConnected);
			Jvm.Call (this, "setStatus", "(I)V", session.Status);
		}

		[JavaMethod ("connect", "(Ljava/lang/Object;Z)V")]
		public void Connect (object? device, bool secure) => Connect (device);

		[JavaMethod ("send", "(I[BI)V")]
		public void Send (int apiId, byte[]? buffer, int timeout) => Send (apiId, buffer, 0, buffer?.Length ?? 0, timeout);

		[JavaMethod ("send", "(I[BIII)V")]
		public void Send (int apiId, byte[]? buffer, int offset, int size, int timeout) => Write (Slice (buffer, offset, size));

		// The size bytes from offset in buffer (null for no buffer); INVALID_PARAM when they are not
		// all in it.
		public static byte[]? Slice (byte[]? buffer, int offset, int size)
		{
			if (buffer != null && (offset < 0 || size < 0 || offset + size > buffer.Length))
				throw SIISLP800PrinterExceptionJava.Error (ErrorCode.InvalidParam, $"Parameter is invalid.:offset = {offset}, size = {size}");
			return buffer?.AsSpan (offset, size).ToArray ();
		}

		// Writes the bytes to the printer; its answer lands in the ring buffer.
		public void Write (byte[]? data)
		{
			var answer = SIISLP800PrinterExceptionJava.Run (() => session.SendBinary (data));
			LastSendSize = data!.Length;
			RingBuffer!.Write (answer);
		}

		// A send thread of this port starts or ends.
		public void Sending (int change) => Interlocked.Add (ref sending, change);

		[JavaMethod ("isSendProcessComplete", "()Z")]
		public bool IsSendProcessComplete () => Volatile.Read (ref sending) == 0;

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

		[JavaMethod ("deleteReceiveData", "(I)V")]
		public void DeleteReceiveData (int apiId) => RingBuffer!.Clear ();

		[JavaMethod ("reset", "(I)V")]
		public void Reset (int timeout)
		{
			Jvm.Call (this, "setmIsResetting", "(Z)V", true);
			try {
				SIISLP800PrinterExceptionJava.Run (session.Reset);
				RingBuffer!.Clear ();
			} finally {
				Jvm.Call (this, "setmIsResetting", "(Z)V", false);
			}
		}

		[JavaMethod ("close", "(Z)V")]
		public void Close (bool dataDestruction)
		{
			var wasConnected = session.IsConnected;
			session.Disconnect ();
			if (dataDestruction)
				RingBuffer!.Clear ();
			Jvm.Call (this, "setThreadInactive", "()V");
			if (!wasConnected)
				return;
			lock (ListOpenAddress)
				ListOpenAddress.Items.Remove (address);
			CloseTime = Environment.TickCount64;
			Jvm.Call (this, "setConnectState", "(I)V", StateNone);
			Jvm.Call (this, "setAndCallbackStatusOffline", "()Z");
		}

		[JavaMethod ("setThreadInactive", "()V")]
		public virtual void SetThreadInactive () => IsThreadActive = false;
	}

	[JavaClass ("com/velrevio/sdk/labelprinter/port/BluetoothManager")]
	internal sealed class BluetoothManagerJava : PrinterPortJava {
		// The serial port profile's UUID.
		[JavaField ("SPP")]
		public static readonly JUuid Spp = new () { Value = Guid.Parse ("00001101-0000-1000-8000-00805F9B34FB") };

		protected override PortKind? Port => PortKind.Bluetooth;

		[JavaMethod ("<init>", "(Ljava/util/UUID;Landroid/content/Context;)V")]
		public void Init (JUuid? uuid, JObject? context) => Context = context;

		[JavaMethod ("connect", "(Ljava/lang/Object;I)V")]
		public void Connect (object? device, int model) => Connect (device);

		[JavaMethod ("getMonitoringThreadEnabled", "()Z")]
		public bool GetMonitoringThreadEnabled () => false;
	}

	[JavaClass ("com/velrevio/sdk/labelprinter/port/UsbManager")]
	internal sealed class UsbManagerJava : PrinterPortJava {
		protected override PortKind? Port => PortKind.Usb;

		// The send threads of this port that are running.
		public readonly System.Collections.Generic.List<UsbSendThreadJava> Threads = new ();

		[JavaMethod ("<init>", "(Landroid/content/Context;)V")]
		public void Init (JObject? context) => Context = context;

		[JavaMethod ("reconnect", "()V")]
		public void Reconnect ()
		{
			Close (false);
			Connect (Device);
		}

		// The port's send threads are told to stop as well.
		public override void SetThreadInactive ()
		{
			base.SetThreadInactive ();
			lock (Threads)
				Threads.ForEach (t => t.IsActive = false);
		}
	}

	// A port's send thread: startSend sends a slice of a buffer through the port on a thread of its
	// own; isComplete, getSendSize and getException tell how it went.
	internal abstract class SendThreadJava : JThread {
		protected PrinterPortJava? Outer { get; set; }
		byte[] data = Array.Empty<byte> ();
		volatile bool complete;
		int sendSize;
		JObject? exception;

		[JavaMethod ("startSend", "([BII)V")]
		public void StartSend (byte[]? buffer, int offset, int size)
		{
			data = PrinterPortJava.Slice (buffer, offset, size) ?? throw SIISLP800PrinterExceptionJava.Error (ErrorCode.InvalidParam, "Parameter is invalid.:buffer is null.");
			(complete, sendSize, exception) = (false, 0, null);
			Outer!.Sending (1);
			Starting ();
			Start ();
		}

		[JavaMethod ("run", "()V")]
		public override void Run ()
		{
			var started = Environment.TickCount64;
			try {
				Outer!.Write (data);
				sendSize = data.Length;
			} catch (JavaException e) {
				exception = e.Throwable;
			} finally {
				Finished (Environment.TickCount64 - started);
				complete = true;
				Outer!.Sending (-1);
			}
		}

		protected virtual void Starting () {}

		protected virtual void Finished (long elapsed) {}

		[JavaMethod ("isComplete", "()Z")]
		public bool IsComplete () => complete;

		[JavaMethod ("getSendSize", "()I")]
		public int GetSendSize () => sendSize;

		[JavaMethod ("getException", "()Lcom/velrevio/sdk/labelprinter/SIISLP800PrinterException;")]
		public JObject? GetException () => exception;

		protected void Fail (JObject e) => exception = e;
	}

	[JavaClass ("com/velrevio/sdk/labelprinter/port/BluetoothManager$SendThread")]
	internal sealed class BluetoothSendThreadJava : SendThreadJava {
		[JavaMethod ("<init>", "(Lcom/velrevio/sdk/labelprinter/port/BluetoothManager;)V")]
		public void Init (BluetoothManagerJava? outer) => Outer = outer;
	}

	// The USB one is active while it sends, and times out when a send takes longer than its
	// timeout time (milliseconds; 0 waits without end).
	[JavaClass ("com/velrevio/sdk/labelprinter/port/UsbManager$SendThread")]
	internal sealed class UsbSendThreadJava : SendThreadJava {
		long timeoutTime;
		bool timeoutThrown;

		[JavaField ("mIsActive")]
		public bool IsActive { get; set; }

		[JavaMethod ("<init>", "(Lcom/velrevio/sdk/labelprinter/port/UsbManager;)V")]
		public void Init (UsbManagerJava? outer) => Outer = outer;

		[JavaMethod ("getmTimeoutTime", "()J")]
		public long GetmTimeoutTime () => timeoutTime;

		[JavaMethod ("setmTimeoutTime", "(J)V")]
		public void SetmTimeoutTime (long time) => timeoutTime = time;

		[JavaMethod ("ismTimeoutThrown", "()Z")]
		public bool IsmTimeoutThrown () => timeoutThrown;

		protected override void Starting ()
		{
			IsActive = true;
			timeoutThrown = false;
			lock (Threads)
				Threads.Add (this);
		}

		protected override void Finished (long elapsed)
		{
			if (timeoutTime > 0 && elapsed > timeoutTime) {
				timeoutThrown = true;
				Fail (new SIISLP800PrinterExceptionJava { ErrorCode = ErrorCode.Timeout, Message = "Send timeout." });
			}
			IsActive = false;
			lock (Threads)
				Threads.Remove (this);
		}

		System.Collections.Generic.List<UsbSendThreadJava> Threads => ((UsbManagerJava) Outer!).Threads;
	}
}

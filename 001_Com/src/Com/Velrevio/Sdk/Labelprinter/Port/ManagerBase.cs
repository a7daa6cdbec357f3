using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Velrevio.Sdk.Labelprinter;

namespace Com.Velrevio.Sdk.Labelprinter.Port {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrevio.sdk.labelprinter.port']/class[@name='ManagerBase']"
	[global::Android.Runtime.Register ("com/velrevio/sdk/labelprinter/port/ManagerBase", DoNotGenerateAcw=true)]
	public abstract partial class ManagerBase : global::Java.Lang.Object {
		/// <summary>
		/// Calls the Java no-argument constructor and binds the new Java object to this managed
		/// peer, taking ownership of the local reference it returns.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe ManagerBase ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			try {
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// True once the port reports that the last send has finished; subclasses read it from the
		/// Java side on every access, so nothing is cached here.
		/// </summary>
		public abstract bool IsSendProcessComplete {
			[Register ("isSendProcessComplete", "()Z", "GetIsSendProcessCompleteHandler")]
			get;
		}

		/// <summary>
		/// When dataDestruction is true, the caller asks the port to drop data it still holds while
		/// closing.
		/// </summary>
		[Register ("close", "(Z)V", "GetClose_ZHandler")]
		public abstract void Close (bool dataDestruction);

		[Register ("connect", "(Ljava/lang/Object;)V", "GetConnect_Ljava_lang_Object_Handler")]
		public abstract void Connect (global::Java.Lang.Object? device);

		[Register ("connect", "(Ljava/lang/Object;Z)V", "GetConnect_Ljava_lang_Object_ZHandler")]
		public abstract void Connect (global::Java.Lang.Object? device, bool secure);

		[Register ("deleteReceiveData", "(I)V", "GetDeleteReceiveData_IHandler")]
		public abstract void DeleteReceiveData (int apiId);

		/// <summary>
		/// May return null when the Java side returns no array; callers must check before reading
		/// bytes.
		/// </summary>
		[Register ("receive", "(II)[B", "GetReceive_IIHandler")]
		public abstract byte[]? Receive (int apiId, int timeout);

		[Register ("reset", "(I)V", "GetReset_IHandler")]
		public abstract void Reset (int timeout);

		[Register ("send", "(I[BI)V", "GetSend_IarrayBIHandler")]
		public abstract void Send (int apiId, byte[]? buffer, int timeout);

		/// <summary>
		/// Sends only size bytes starting at offset in buffer; offset plus size must stay within
		/// the buffer length.
		/// </summary>
		[Register ("send", "(I[BIII)V", "GetSend_IarrayBIIIHandler")]
		public abstract void Send (int apiId, byte[]? buffer, int offset, int size, int timeout);

		[Register ("setThreadInactive", "()V", "GetSetThreadInactiveHandler")]
		public abstract void SetThreadInactive ();
	}
}

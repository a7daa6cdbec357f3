using System;
using CloudKit;
using CoreFoundation;
using Foundation;
using ObjCRuntime;
using Photos;
using SceneKit;
using UIKit;

namespace CYRALIA {
	// @interface SIISLP800PrinterManagerWrapper : NSObject
	[BaseType (typeof(NSObject), Name="SIISLP800PrinterManagerWrapper")]
	interface SIISLP800PrinterManagerWrapper
	{
		// @property (readonly, nonatomic) BOOL isConnect;
		[Export ("isConnect")]
		bool IsConnect { get; }

		// -(NSInteger)getPrintSmartLabelMode;
		[Export ("getPrintSmartLabelMode")]
		nint PrintSmartLabelMode { get; }

		// -(NSInteger)getPrinterModel;
		[Export ("getPrinterModel")]
		nint PrinterModel { get; }

		// -(NSInteger)getReceiveTimeout;
		[Export ("getReceiveTimeout")]
		nint ReceiveTimeout { get; }

		// -(NSInteger)getSendTimeout;
		[Export ("getSendTimeout")]
		nint SendTimeout { get; }

		// -(NSString * _Nonnull)getVersion;
		[Export ("getVersion")]
		string Version { get; }

		// -(void)connectWithAddress:(NSString * _Nonnull)address completion:(void (^ _Nonnull)(NSError * _Nullable))completion;
		[Async]
		[Export ("connectWithAddress:completion:")]
		void ConnectWithAddress (string address, Action<NSError> completion);

		// -(void)connectWithPrinter:(SIISLP800PrinterWrapper * _Nonnull)printer completion:(void (^ _Nonnull)(NSError * _Nullable))completion;
		[Async]
		[Export ("connectWithPrinter:completion:")]
		void ConnectWithPrinter (SIISLP800PrinterWrapper printer, Action<NSError> completion);

		// -(BOOL)disconnectWithTimeout:(uint32_t)timeout error:(NSError * _Nullable * _Nullable)error;
		[Export ("disconnectWithTimeout:error:")]
		bool DisconnectWithTimeout (uint timeout, [NullAllowed] out NSError error);

		// -(void)feedPosition:(void (^ _Nonnull)(NSError * _Nullable))completion;
		[Async]
		[Export ("feedPosition:")]
		void FeedPosition (Action<NSError> completion);

		// -(BOOL)getStatusWithStatus:(NSNumber * _Nullable * _Nullable)status error:(NSError * _Nullable * _Nullable)error;
		[Export ("getStatusWithStatus:error:")]
		bool GetStatusWithStatus ([NullAllowed] out NSNumber status, [NullAllowed] out NSError error);

		// -(void)printImageData:(UIImage * _Nonnull)image binarization:(SIISLP800BinarizationWrapper)binarization completion:(void (^ _Nonnull)(NSError * _Nullable))completion;
		[Async]
		[Export ("printImageData:binarization:completion:")]
		void PrintImageData (UIImage image, SIISLP800BinarizationWrapper binarization, Action<NSError> completion);

		// -(void)printSmartLabelImageData:(SIISLP800SmartLabelManagerWrapper * _Nonnull)manager completion:(void (^ _Nonnull)(NSError * _Nullable))completion;
		[Async]
		[Export ("printSmartLabelImageData:completion:")]
		void PrintSmartLabelImageData (SIISLP800SmartLabelManagerWrapper manager, Action<NSError> completion);

		// -(void)resetPrinter:(void (^ _Nonnull)(NSError * _Nullable))completion;
		[Async]
		[Export ("resetPrinter:")]
		void ResetPrinter (Action<NSError> completion);

		// -(void)sendBinary:(NSData * _Nonnull)data completion:(void (^ _Nonnull)(NSError * _Nullable))completion;
		[Async]
		[Export ("sendBinary:completion:")]
		void SendBinary (NSData data, Action<NSError> completion);

		// -(void)setDelegate:(SIISLP800PrinterManagerDelegateWrapper * _Nullable)delegate;
		[Export ("setDelegate:")]
		void SetDelegate ([NullAllowed] SIISLP800PrinterManagerDelegateWrapper @delegate);

		// -(void)setPrintSmartLabelMode:(NSInteger)mode;
		[Export ("setPrintSmartLabelMode:")]
		void SetPrintSmartLabelMode (nint mode);

		// -(void)setReceiveTimeout:(NSInteger)timeout;
		[Export ("setReceiveTimeout:")]
		void SetReceiveTimeout (nint timeout);

		// -(void)setSendTimeout:(NSInteger)timeout;
		[Export ("setSendTimeout:")]
		void SetSendTimeout (nint timeout);
	}

	// @interface SIISLP800PrinterWrapper : NSObject
	[BaseType (typeof(NSObject), Name="SIISLP800PrinterWrapper")]
	[DisableDefaultCtor]
	interface SIISLP800PrinterWrapper
	{
		// @property (readonly, nonatomic, strong) NSString * _Nonnull bluetoothAddress;
		[Export ("bluetoothAddress", ArgumentSemantic.Strong)]
		string BluetoothAddress { get; }

		// @property (readonly, nonatomic, strong) NSString * _Nonnull bluetoothDeviceName;
		[Export ("bluetoothDeviceName", ArgumentSemantic.Strong)]
		string BluetoothDeviceName { get; }

		// @property (readonly, nonatomic, strong) NSUUID * _Nonnull id;
		[Export ("id", ArgumentSemantic.Strong)]
		NSUuid Id { get; }

		// @property (readonly, nonatomic) NSInteger printerModel;
		[Export ("printerModel")]
		nint PrinterModel { get; }
	}
}

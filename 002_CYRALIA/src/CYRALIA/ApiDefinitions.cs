/*
 * Binding definitions exposing a native printer-discovery object's found printers as a read-only
 * array, and a delegate protocol with one required status callback.
 */
using System;
using Foundation;
using ObjCRuntime;

namespace CYRALIA
{
	// @interface SIISLP800DiscoveryManagerWrapper : NSObject
	// ISSLP800.framework
	[BaseType (typeof(NSObject))]
	interface SIISLP800DiscoveryManagerWrapper
	{
		[Export ("getFoundPrinter")]
		NSObject[] FoundPrinter { get; }
	}

	// @protocol SIISLP800PrinterManagerDelegateWrapper_ <NSObject>
	// ISSLP800.framework
	[Protocol (Name = "_TtP6SLPSDK38SIISLP800PrinterManagerDelegateWrapper_")]
	[Model]
	[BaseType (typeof(NSObject))]
	interface SIISLP800PrinterManagerDelegateWrapper
	{
		// @required -(void)didStatusChange:(SIISLP800PrinterManagerWrapper * _Nonnull)printerManager status:(PrinterManagerStatus)status;
		[Abstract]
		[Export ("didStatusChange:status:")]
		void Status (SIISLP800PrinterManagerWrapper printerManager, nint status);
	}
}

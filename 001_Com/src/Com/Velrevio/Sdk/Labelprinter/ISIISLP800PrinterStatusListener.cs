using Android.Runtime;

namespace Com.Velrevio.Sdk.Labelprinter
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.velrevio.sdk.labelprinter']/interface[@name='SIISLP800PrinterStatusListener']"
	[Register ("com/velrevio/sdk/labelprinter/SIISLP800PrinterStatusListener", "", "Com.Velrevio.Sdk.Labelprinter.ISIISLP800PrinterStatusListenerInvoker")]
	public interface ISIISLP800PrinterStatusListener : global::Java.Util.IEventListener
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter']/interface[@name='SIISLP800PrinterStatusListener']/method[@name='onStatusChanged' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onStatusChanged", "(I)V", "GetOnStatusChanged_IHandler:Com.Velrevio.Sdk.Labelprinter.ISIISLP800PrinterStatusListenerInvoker, RALTAVO")]
		void OnStatusChanged (int p0);
	}
}

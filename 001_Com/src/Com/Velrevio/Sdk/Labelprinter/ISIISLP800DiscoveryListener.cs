using Android.Runtime;

namespace Com.Velrevio.Sdk.Labelprinter
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.velrevio.sdk.labelprinter']/interface[@name='SIISLP800DiscoveryListener']"
	[Register ("com/velrevio/sdk/labelprinter/SIISLP800DiscoveryListener", "", "Com.Velrevio.Sdk.Labelprinter.ISIISLP800DiscoveryListenerInvoker")]
	public interface ISIISLP800DiscoveryListener : global::Java.Util.IEventListener
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter']/interface[@name='SIISLP800DiscoveryListener']/method[@name='finishEvent' and count(parameter)=1 and parameter[1][@type='com.velrevio.sdk.labelprinter.SIISLP800DiscoveryEvent']]"
		[Register ("finishEvent", "(Lcom/velrevio/sdk/labelprinter/SIISLP800DiscoveryEvent;)V", "GetFinishEvent_Lcom_velrevio_sdk_labelprinter_SIISLP800DiscoveryEvent_Handler:Com.Velrevio.Sdk.Labelprinter.ISIISLP800DiscoveryListenerInvoker, RALTAVO")]
		void FinishEvent (global::Com.Velrevio.Sdk.Labelprinter.SIISLP800DiscoveryEvent p0);
	}
}

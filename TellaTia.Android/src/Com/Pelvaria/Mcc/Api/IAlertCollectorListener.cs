/*
 * Exposes a Java callback interface to C#, so managed code can receive start and end notifications
 * about alert events raised on the Java side.
 */
using Android.Runtime;

namespace Com.Pelvaria.Mcc.Api {
	[global::Android.Runtime.RegisterAttribute ("com/pelvaria/mcc/api/AlertCollectorListener", "", "Com.Pelvaria.Mcc.Api.IAlertCollectorListenerInvoker")]
	public interface IAlertCollectorListener : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// The Java signature takes an AlertEvent, an int and a boolean and returns void. The
		/// boolean appears only on this end callback, not on the start one.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("alertEventEnded", "(Lcom/pelvaria/mcc/api/types/AlertEvent;IZ)V", "GetAlertEventEnded_Lcom_pelvaria_mcc_api_types_AlertEvent_IZHandler:Com.Pelvaria.Mcc.Api.IAlertCollectorListenerInvoker, TellaTia.Android")]
		void AlertEventEnded (global::Com.Pelvaria.Mcc.Api.Types.AlertEvent p0, int p1, bool p2);

		[global::Android.Runtime.RegisterAttribute ("alertEventStarted", "(Lcom/pelvaria/mcc/api/types/AlertEvent;I)V", "GetAlertEventStarted_Lcom_pelvaria_mcc_api_types_AlertEvent_IHandler:Com.Pelvaria.Mcc.Api.IAlertCollectorListenerInvoker, TellaTia.Android")]
		void AlertEventStarted (global::Com.Pelvaria.Mcc.Api.Types.AlertEvent p0, int p1);

	}
}

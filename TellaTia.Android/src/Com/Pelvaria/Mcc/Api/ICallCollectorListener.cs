/*
 * Exposes a Java listener to C# that reports call events. It has a start and an end callback, both
 * carrying an AlertEvent, plus a separate score callback that carries only numbers.
 */
using Android.Runtime;

namespace Com.Pelvaria.Mcc.Api {
	[global::Android.Runtime.RegisterAttribute ("com/pelvaria/mcc/api/CallCollectorListener", "", "Com.Pelvaria.Mcc.Api.ICallCollectorListenerInvoker")]
	public interface ICallCollectorListener : global::Android.Runtime.IJavaObject {

		[global::Android.Runtime.RegisterAttribute ("callEventEnded", "(Lcom/pelvaria/mcc/api/types/AlertEvent;I)V", "GetCallEventEnded_Lcom_pelvaria_mcc_api_types_AlertEvent_IHandler:Com.Pelvaria.Mcc.Api.ICallCollectorListenerInvoker, TellaTia.Android")]
		void CallEventEnded (global::Com.Pelvaria.Mcc.Api.Types.AlertEvent p0, int p1);

		/// <summary>
		/// The descriptor (DII)V means a Java double followed by two ints, mapped here to double,
		/// int and int. Unlike the start and end callbacks, no AlertEvent is passed.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("callEventMosScoreCalculated", "(DII)V", "GetCallEventMosScoreCalculated_DIIHandler:Com.Pelvaria.Mcc.Api.ICallCollectorListenerInvoker, TellaTia.Android")]
		void CallEventMosScoreCalculated (double p0, int p1, int p2);

		[global::Android.Runtime.RegisterAttribute ("callEventStarted", "(Lcom/pelvaria/mcc/api/types/AlertEvent;I)V", "GetCallEventStarted_Lcom_pelvaria_mcc_api_types_AlertEvent_IHandler:Com.Pelvaria.Mcc.Api.ICallCollectorListenerInvoker, TellaTia.Android")]
		void CallEventStarted (global::Com.Pelvaria.Mcc.Api.Types.AlertEvent p0, int p1);

	}
}

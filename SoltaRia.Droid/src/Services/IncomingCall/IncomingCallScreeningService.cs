/*
 * Receives call-screening callbacks from the telecom framework and, for incoming calls, forwards
 * the caller's number to IncomingCallStateListener as a Ringing event. Every call is then answered
 * with a default response built with no options set.
 */
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Telecom;
using Android.Telephony;
using Android.Util;
using Android.Views;
using SoltaRia.Services;
using static Android.Provider.ContactsContract;
using Log = Android.Util.Log;
using SoltaRia.Droid.BroadcastReceivers;

namespace SoltaRia.Droid.Services.IncomingCall
{
    [Service(Name = "ru.obmeno.our.IncomingCallScreeningService", Exported = true)]
    public class IncomingCallScreeningService : CallScreeningService
    {
        public override void OnScreenCall(Android.Telecom.Call.Details details)
        {
            // CurrentListener creates and registers the listener on first use. The number is the
            // scheme-specific part of the call handle, for example the digits of a tel: URI, or
            // null when there is no handle.
            if (details.CallDirection == Android.Telecom.CallDirection.Incoming)
                IncomingCallStateListener.CurrentListener.OnCallStateChanged(Android.Telephony.CallState.Ringing, details.GetHandle()?.SchemeSpecificPart);

            // No builder options are set, so the response leaves the call to proceed as normal.
            CallScreeningService.CallResponse.Builder responseBuilder = new CallScreeningService.CallResponse.Builder();

            base.RespondToCall(details, responseBuilder.Build());
        }
    }
}

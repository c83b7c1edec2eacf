// Compile-only stand-in for Mono.Android's android.provider.CalendarContract: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Provider
{
    [Register("android/provider/CalendarContract", DoNotGenerateAcw = true)]
    public sealed class CalendarContract : Java.Lang.Object
    {
        internal CalendarContract(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public const string ExtraEventAllDay = "allDay";

        public const string ExtraEventBeginTime = "beginTime";

        public const string ExtraEventEndTime = "endTime";

        [Register("android/provider/CalendarContract$Events", DoNotGenerateAcw = true)]
        public sealed class Events : Java.Lang.Object
        {
            internal Events(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Throws, unlike Mono.Android, which returns the content URI of the calendar events
            /// table.
            /// </summary>
            public static Android.Net.Uri ContentUri => throw JavaVm.Missing();
        }

        public static class EventsColumns
        {
            public const string Description = "description";

            public const string HasAlarm = "hasAlarm";

            public const string Rrule = "rrule";

            public const string Title = "title";
        }
    }
}

/*
 * Static holder for the CoreProperties and the activity-indicator factory, set once by Init. Later
 * Init calls only log a message and change nothing. IsInitialized also locks the CoreProperties
 * setters.
 */
using TalvoNex.Core.Definitions;
using TalvoNex.Core.Services.Interfaces;
using System;
using Xamarin.Forms;

namespace TalvoNex.Core
{
    public static class Initializer
    {
        private static Definitions.CoreProperties _properties;

        public static CoreProperties Properties
        {
            // Reading before Init or an assignment throws; the public setter replaces the
            // properties without setting IsInitialized.
            get => _properties ?? throw new NullReferenceException("Init SHOULD BE CALLED FIRST");
            set
            {
                _properties = value;
            }
        }

        public static Func<View> ActivityIndicator { get; private set; }

        internal static bool IsInitialized { get; private set; }

        public static void Init(Definitions.CoreProperties properties, Func<View> activityIndicator)
        {
            if (IsInitialized)
            {
                // Logs through the debugger service already stored, not the one passed in this
                // call.
                _properties.DebuggerService.Log($"Init has been already called", nameof(Init));
                return;
            }

            _properties = properties;
            ActivityIndicator = activityIndicator;
            IsInitialized = true;
        }
    }
}

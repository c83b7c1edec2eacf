/*
 * Holds the caller identification state in one object that shared code and the platform both
 * reach. The on/off switch lives in preferences, while permissions and the call-screening role are
 * in-memory values the platform writes back. The methods only raise events; the platform
 * subscribers do the work.
 */
using System;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services.Interfaces;

namespace SoltaRia.Services
{
    /// <summary>
    /// Shared state of the caller identification. The switch is kept in the preferences; the platform does the
    /// work when the events fire and reports permissions and the call-screening role back.
    /// </summary>
    public class IncomingCallService : IIncomingCallService
    {
        /// <summary>
        /// Preference key of the switch; a device that never set it reads as off.
        /// </summary>
        private const string CALL_SERVICE_TURNED_ON_KEY = "call-service-turned-on";

        private readonly IPreferencesService _preferencesService;
        /// <summary>
        /// Kept only in memory, so each launch starts at false until the platform reports the role.
        /// </summary>
        private bool _aohRoleIsHeld;

        public IncomingCallService(IPreferencesService preferencesService)
        {
            _preferencesService = preferencesService;
        }

        #region -- IIncomingCallService implementation --

        public event Action<bool> OnCallServiceStateChange;
        public event Action OnSettingsPressed;
        public event Action OnAdditionalSettingsPressed;
        public event Action OnChangeAohPressed;
        public event Action<bool> OnAohRoleChange;
        public event Action<string, CallServiceMessageCodes?> OnAohGetMessage;

        public bool CallServiceIsTurnedOn => _preferencesService.Get(CALL_SERVICE_TURNED_ON_KEY, false);

        public bool PermissionsGranted { get; set; }

        public bool AohRoleIsHeld
        {
            get => _aohRoleIsHeld;
            set
            {
                // Writing the current value raises nothing, so repeated reports of the same role
                // are silent.
                if (_aohRoleIsHeld == value)
                    return;

                _aohRoleIsHeld = value;
                OnAohRoleChange?.Invoke(value);
            }
        }

        public void ChangeCallServiceState(bool isTurnedOn)
        {
            // Stored before the event, so handlers that read CallServiceIsTurnedOn see the new
            // value. The event fires even when the value is unchanged.
            _preferencesService.Set(CALL_SERVICE_TURNED_ON_KEY, isTurnedOn);
            OnCallServiceStateChange?.Invoke(isTurnedOn);
        }

        /// <summary>
        /// The code is widened to the event's nullable type; with no subscriber the message is
        /// dropped.
        /// </summary>
        public void SendAohMessage(string userMessageText, CallServiceMessageCodes code) => OnAohGetMessage?.Invoke(userMessageText, code);

        public void GoToSettings() => OnSettingsPressed?.Invoke();

        public void GoToAdditionalSettings() => OnAdditionalSettingsPressed?.Invoke();

        public void ChangeAoh() => OnChangeAohPressed?.Invoke();

        #endregion
    }
}

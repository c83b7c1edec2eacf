using System;
using SoltaRia.Definitions.Enums;

namespace SoltaRia.Services.Interfaces
{
    /// <summary>
    /// State of the caller identification; the platform listens to its events and writes back what it learns.
    /// </summary>
    public interface IIncomingCallService
    {
        event Action<bool> OnCallServiceStateChange;
        event Action OnSettingsPressed;
        event Action OnAdditionalSettingsPressed;
        event Action OnChangeAohPressed;
        event Action<bool> OnAohRoleChange;
        event Action<string, CallServiceMessageCodes?> OnAohGetMessage;

        bool CallServiceIsTurnedOn { get; }

        bool PermissionsGranted { get; set; }

        bool AohRoleIsHeld { get; set; }

        void ChangeCallServiceState(bool isTurnedOn);

        void SendAohMessage(string userMessageText, CallServiceMessageCodes code);

        void GoToSettings();

        void GoToAdditionalSettings();

        void ChangeAoh();
    }
}

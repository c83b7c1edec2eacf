using System;

namespace SoltaRia.Definitions.ViewModelLinking
{
    public class NewsNotificationsSettingsVmLink
    {
        public NewsNotificationsSettingsVmLink(bool isTurnedOn)
        {
            IsTurnedOn = isTurnedOn;
        }

        /// <summary>
        /// Whether news push notifications are on when the page opens.
        /// </summary>
        public bool IsTurnedOn { get; }

        /// <summary>
        /// Called with the new state after it was saved.
        /// </summary>
        public Action<bool> OnSuccessChange { get; set; }
    }
}

/*
 * Json.NET mapping of one action offered on a service desk application. It holds an identifier, a
 * label, an optional type, and the texts and settings for the dialog that the action opens.
 */
using Newtonsoft.Json;

namespace DataModel.Responses.ServiceDesk
{
    public class ServiceDeskApplicationAction
    {
        [JsonProperty("actionID")]
        public string ActionId { get; set; }

        [JsonProperty("label")]
        public string Label { get; set; }

        /// <summary>
        /// This is nullable, so an action whose payload has no "type" key keeps null instead of a
        /// default value.
        /// </summary>
        [JsonProperty("type")]
        public ServiceDeskApplicationActionType? Type { get; set; }

        [JsonProperty("dialogTitle")]
        public string DialogTitle { get; set; }

        [JsonProperty("dialogButton")]
        public string DialogButton { get; set; }

        [JsonProperty("dialogEditorPlaceholder")]
        public string DialogEditorPlaceholder { get; set; }

        [JsonProperty("dialogFeatures")]
        public ServiceDeskActionFeatureType DialogFeatures { get; set; }

        [JsonProperty("dialogValidation")]
        public ServiceDeskActionValidationType DialogValidation { get; set; }
    }
}

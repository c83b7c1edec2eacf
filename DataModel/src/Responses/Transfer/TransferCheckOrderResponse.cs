using Newtonsoft.Json;

namespace DataModel.Responses.Transfer
{
    /// <summary>
    /// Wraps the transport checks; the parameterless constructor is there for deserialization.
    /// Модель ответа проверки заказа перед его созданием
    /// </summary>
    public class TransferCheckOrderResponse
    {
        /// <summary>
        /// Empty constructor for deserialization.
        /// </summary>
        public TransferCheckOrderResponse()
        {
        }

        /// <summary>
        /// Stores the given array as passed; calling with no arguments gives an empty array.
        /// Builds a response from checks passed in, with no server call.
        /// </summary>
        public TransferCheckOrderResponse(params TransferTransportCheck[] transportChecks)
        {
            TransportChecks = transportChecks;
        }

        /// <summary>
        /// Данные по перегонам из заказа и их доступности к оплате
        /// </summary>
        [JsonProperty("transportChecks")]
        public TransferTransportCheck[] TransportChecks { get; set; }
    }
}

using System.Collections.Generic;
using Newtonsoft.Json;

namespace DataModel.Requests.Teleport
{
    /// <summary>
    /// Модель запроса создания заявки
    /// </summary>
    public class TeleportOrderCreateRequest
    {
        /// <summary>
        /// Параметры перемещения
        /// </summary>
        [JsonProperty("parcels")]
        public IEnumerable<TeleportOrderParcelsRequest> Parcels { get; set; }

        /// <summary>
        /// Комментарии
        /// </summary>
        [JsonProperty("comments")]
        public string Comments { get; set; }
    }
}

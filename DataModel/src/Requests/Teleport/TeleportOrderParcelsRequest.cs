using System.Collections.Generic;
using Newtonsoft.Json;

namespace DataModel.Requests.Teleport
{
    /// <summary>
    /// Параметры перемещения
    /// </summary>
    public class TeleportOrderParcelsRequest
    {
        /// <summary>
        /// Данные участника откуда
        /// </summary>
        [JsonProperty("participant_from")]
        public TeleportOrderParticipantRequest ParticipantFrom { get; set; }

        /// <summary>
        /// Данные участника куда
        /// </summary>
        [JsonProperty("participant_to")]
        public TeleportOrderParticipantRequest ParticipantTo { get; set; }

        /// <summary>
        /// Точка вывоза
        /// </summary>
        [JsonProperty("geo_point_from")]
        public TeleportOrderGeoPointRequest GeoPointFrom { get; set; }

        /// <summary>
        /// Точка доставки
        /// </summary>
        [JsonProperty("geo_point_to")]
        public TeleportOrderGeoPointRequest GeoPointTo { get; set; }

        /// <summary>
        /// Товары для перемещения
        /// </summary>
        [JsonProperty("goods")]
        public IEnumerable<TeleportOrderGoodsRequest> Goods { get; set; }

        /// <summary>
        /// Вернуть документы по окончании
        /// </summary>
        [JsonProperty("return_documents")]
        public bool? ReturnDocuments { get; set; }
    }
}

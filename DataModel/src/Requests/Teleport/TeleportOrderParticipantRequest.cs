using System;
using Newtonsoft.Json;

namespace DataModel.Requests.Teleport
{
    /// <summary>
    /// Информация о участнике перемещения
    /// </summary>
    public class TeleportOrderParticipantRequest
    {
        /// <summary>
        /// Дата
        /// </summary>
        [JsonProperty("date")]
        public DateTime? Date { get; set; }

        /// <summary>
        /// ФИО участника
        /// </summary>
        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// Номер телефона
        /// Можно не заполнять, если заполнять дополнительный телефон
        /// </summary>
        [JsonProperty("phone")]
        public string Phone { get; set; }

        /// <summary>
        /// Дополнительный телефон
        /// Можно не заполнять, если выше заполняется основной,
        /// </summary>
        [JsonProperty("dop_phone")]
        public string DopPhone { get; set; }

        /// <summary>
        /// E-mail
        /// </summary>
        [JsonProperty("email")]
        public string Email { get; set; }

        /// <summary>
        /// Организация участника перемещения
        /// </summary>
        [JsonProperty("company")]
        public string Company { get; set; }
    }
}

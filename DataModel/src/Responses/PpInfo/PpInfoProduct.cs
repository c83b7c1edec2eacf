using System.Collections.Generic;
using DataModel.Enums;
using Newtonsoft.Json;

namespace DataModel.Responses.PpInfo
{
    /// <summary>
    /// Информация о продукте из бридж сервиса
    /// </summary>
    public class PpInfoProduct
    {
        /// <summary>
        /// Id продукта
        /// </summary>
        [JsonProperty("code")]
        public int Code { get; set; }

        /// <summary>
        /// Статус продукта
        /// </summary>
        [JsonProperty("status")]
        public BaseEnumType Status { get; set; }

        /// <summary>
        /// Цвет статуса в формате HEX
        /// </summary>
        [JsonProperty("statusColor")]
        public string StatusColor { get; set; }

        /// <summary>
        /// Цвет текста в формате HEX
        /// </summary>
        [JsonProperty("textColor")]
        public string StatusTextColor { get; set; }

        /// <summary>
        /// Оракл код продукта
        /// </summary>
        [JsonProperty("oracleCode")]
        public BaseEnumType OracleCode { get; set; }

        /// <summary>
        /// id продукта
        /// </summary>
        [JsonProperty("productId")]
        public BaseEnumType ProductId { get; set; }

        /// <summary>
        /// Описание продукта
        /// </summary>
        [JsonProperty("description")]
        public string Description { get; set; }

        /// <summary>
        /// Название продукта
        /// </summary>
        [JsonProperty("productName")]
        public string ProductName { get; set; }

        /// <summary>
        /// Тип продукта
        /// </summary>
        [JsonProperty("type")]
        public BaseEnumType Type { get; set; }

        /// <summary>
        /// url изображения продукта
        /// </summary>
        [JsonProperty("imageUrl")]
        public string ImageUrl { get; set; }

        /// <summary>
        /// Ссылка на шэйр продукта
        /// </summary>
        [JsonProperty("shareLink")]
        public string ShareLink { get; set; }

        /// <summary>
        /// Информация по статусам
        /// </summary>
        [JsonProperty("attributes")]
        public IEnumerable<PpInfoProductAttribute> Attributes { get; set; }

        /// <summary>
        /// Информация по инцидентам
        /// </summary>
        [JsonProperty("links")]
        public IEnumerable<BaseEnumType> Links { get; set; }
    }
}

using DataModel.Enums.Transfer;
using Newtonsoft.Json;
using DataModel.Definitions.Interfaces;
using System;

namespace DataModel.Responses.Transfer
{
    /// <summary>
    /// Server text of the status plus an optional typed value.
    /// Модель текущего статуса заявки
    /// </summary>
    public class TransferOrderStatus
    {
        /// <summary>
        /// Описание статуса в форме, понятной человеку
        /// </summary>
        [JsonProperty("human")]
        public string Description { get; set; }

        /// <summary>
        /// Тип статуса
        /// </summary>
        [JsonProperty("type")]
        public TransferHumanOrderStatus? Type { get; set; }
    }
}

using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using DataModel.Definitions.Interfaces;

namespace DataModel.Responses.Blink
{
    /// <summary>
    /// Информация по местоположению
    /// </summary>
    public class BlinkPlace
    {
        /// <summary>
        /// Внутренний идентификатор места
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }

        /// <summary>
        /// Человекочитаемое название
        /// </summary>
        [JsonProperty("rus_name")]
        public string RusName { get; set; }
    }
}

using System;
using System.Collections.Generic;

using Newtonsoft.Json;

namespace DataModel.Responses.Print
{
    /// <summary>
    /// Ответ сервера после инициализации печати
    /// </summary>
    public class PrintStartResponse
    {
        /// <summary>
        /// Id задачи печати (вторая часть)
        /// </summary>
        [JsonProperty("guid")]
        public string Id { get; set; }

        /// <summary>
        /// Информация по файлам на печать
        /// </summary>
        [JsonProperty("jobs")]
        public IEnumerable<PrintJob> Jobs { get; set; }

        /// <summary>
        /// Временная задержка для тестирования
        /// </summary>
        [JsonProperty("fakeDelay")]
        public TimeSpan? FakeDelay { get; set; }
    }
}

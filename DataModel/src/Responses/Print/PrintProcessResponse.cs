using Newtonsoft.Json;

namespace DataModel.Responses.Print
{
    /// <summary>
    /// Ответ сервера при проверке файла, файла на печать
    /// </summary>
    public class PrintProcessResponse
    {
        /// <summary>
        /// На данный момент работа обрабатывается, либо сервер беседует со вторым
        /// Так-же может сигнализировать, что задачи больше нет
        /// </summary>
        [JsonProperty("status")]
        public PrintJobStatusType? Status { get; set; }

        /// <summary>
        /// Id задачи для печати. Заполняется только если проверка файла прошла успешно и был получен Id задачи
        /// на сервере второй части. Таким образом если есть Id, то файл готов к печати на сервере, а Status
        /// сигнализирует о том, что что-то пошло не так
        /// </summary>
        [JsonProperty("jobID")]
        public int? JobId { get; set; }
    }
}

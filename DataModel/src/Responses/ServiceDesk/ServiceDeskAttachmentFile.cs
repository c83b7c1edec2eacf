using Newtonsoft.Json;

namespace DataModel.Responses.ServiceDesk
{
    /// <summary>
    /// Файл вложения.
    /// </summary>
    public class ServiceDeskAttachmentFile
    {
        #region Properties

        /// <summary>
        /// Имя файла.
        /// </summary>
        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// Размер.
        /// </summary>
        [JsonProperty("size")]
        public long Size { get; set; }

        /// <summary>
        /// Порядковый номер.
        /// </summary>
        [JsonProperty("number")]
        public int Number { get; set; }

        /// <summary>
        /// Идентификатор для скачивания.
        /// </summary>
        [JsonProperty("downloadId")]
        public string DownloadId { get; set; }

        /// <summary>
        /// Идентификатор комментария.
        /// </summary>
        [JsonProperty("worklogId")]
        public string WorklogId { get; set; }

        #endregion
    }
}

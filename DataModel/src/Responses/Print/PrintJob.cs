using Newtonsoft.Json;

namespace DataModel.Responses.Print
{
    /// <summary>
    /// Информация по задаче печати
    /// </summary>
    public class PrintJob
    {
        /// <summary>
        /// Int-id документа для печати
        /// </summary>
        [JsonProperty("id")]
        public int Id { get; set; }

        /// <summary>
        /// Имя документа для печати
        /// </summary>
        [JsonProperty("name")]
        public string FileName { get; set; }

        /// <summary>
        /// Размер файла в байтах (до конвертации)
        /// </summary>
        [JsonProperty("sizeInBytes")]
        public long FileLength { get; set; }
    }
}

using Newtonsoft.Json;

namespace DataModel.Responses.ServiceDesk
{
    /// <summary>
    /// Ответ с информацией об идентификаторе загруженных файлов.
    /// </summary>
    public class ServiceDeskFileUploadResponse
    {
        #region Public Properties

        /// <summary>
        /// Идентификатор загруженных файлов.
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }

        #endregion
    }
}

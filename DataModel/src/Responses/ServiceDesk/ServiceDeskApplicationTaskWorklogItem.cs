using System;
using Newtonsoft.Json;

namespace DataModel.Responses.ServiceDesk
{
    /// <summary>
    /// Рабочий журнал задания.
    /// </summary>
    public class ServiceDeskApplicationTaskWorklogItem
    {
        /// <summary>
        /// Идентификатор комментария.
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }

        /// <summary>
        /// Логин пользователя создавшего комментарий.
        /// </summary>
        [JsonProperty("authorLogin")]
        public string AuthorLogin { get; set; }

        /// <summary>
        /// Текст комментария.
        /// </summary>
        [JsonProperty("title")]
        public string Title { get; set; }

        /// <summary>
        /// Описание комментария.
        /// </summary>
        [JsonProperty("description")]
        public string Description { get; set; }

        /// <summary>
        /// Время создания комментария.
        /// </summary>
        [JsonProperty("timeCreated")]
        public DateTime Created { get; set; }

        /// <summary>
        /// Serialized as "attachments". Holds the files attached to this worklog entry; each file's
        /// WorklogId can point back to the entry's Id. Count and Files come from the source as
        /// given, so code reading this should not assume Count equals the number of Files.
        /// </summary>
        [JsonProperty("attachments")]
        public ServiceDeskAttachmentResponse Attachments { get; set; }
    }
}

using DataModel.Enums.Push;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace DataModel.Push
{
    /// <summary>
    /// Модель данных Push-уведомления.
    /// </summary>
    public class PushNotificationData
    {
        /// <summary>
        /// Идентификатор объекта.
        /// </summary>
        public const string ID_PROPERTY_NAME = "id";

        #region Основные параметры (платформопонимающие)

        /// <summary>
        /// Идентификатор.
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }

        /// <summary>
        /// Заголовок уведомления.
        /// </summary>
        [JsonProperty(PropertyName = "title", Required = Required.Always)]
        [Required(AllowEmptyStrings = false)]
        public string Title { get; set; }


        /// <summary>
        /// Содержимое уведомления.
        /// </summary>
        [JsonIgnore]
        public string BodyContent { get; set; }

        /// <summary>
        /// Содержимое уведомления.
        /// </summary>
        [JsonProperty(PropertyName = "body", Required = Required.Always)]
        [Required(AllowEmptyStrings = false)]
        public string Body
        {
            // When IsBodyUsed is false, serialization emits "body": "" while BodyContent keeps the
            // real text. [Required(AllowEmptyStrings = false)] rejects that empty value in
            // DataAnnotations validation, though JSON's Required.Always still accepts it.
            get
            {
                if (!IsBodyUsed)
                {
                    return string.Empty;
                }

                return BodyContent;
            }
            set
            {
                // The setter always stores the value, even when IsBodyUsed is false, so turning
                // the flag back on restores the text.
                BodyContent = value;
            }
        }

        /// <summary>
        /// Признак, что уведомления будет работать с искомым расширением.
        ///
        /// Просмотр раскрывается клиентским приложением.
        /// </summary>
        [JsonProperty(PropertyName = "isExpandable")]
        public bool? IsExpandable { get; set; }

        /// <summary>
        /// Заголовок при расширении.
        /// </summary>
        [JsonProperty(PropertyName = "expandedTitle")]
        public string ExpandedTitle { get; set; }

        /// <summary>
        /// Содержимое при расширении.
        /// </summary>
        [JsonProperty(PropertyName = "expandedBody")]
        public string ExpandedBody { get; set; }

        /// <summary>
        /// Полезная нагрузка.
        /// </summary>
        [JsonProperty(PropertyName = "data")]
        [JsonConverter(typeof(PushStringDictionaryConverter))]
        public Dictionary<string, string> Data { get; set; }

        /// <summary>
        /// Уникальное именование тематики сообщений.
        /// </summary>
        [JsonProperty(PropertyName = "topic")]
        public string Topic { get; set; }

        /// <summary>
        /// Действие при нажатии на PUSH-уведомление.
        /// </summary>
        [JsonIgnore]
        public PushNotificationTapActionType TapAction
        {
            // TryParse is case-sensitive here. A null or unknown _tapAction yields
            // default(PushNotificationTapActionType), the member with value 0, rather than an
            // error.
            get
            {
                Enum.TryParse<PushNotificationTapActionType>(_tapAction, out var result);

                return result;
            }
            set
            {
                // The value is stored as the enum member name. A number that matches no defined
                // member is stored as its digits, for example "42".
                _tapAction = value.ToString();
            }
        }
        /// <summary>
        /// The raw string is what goes over the wire. An unrecognised incoming value survives a
        /// round trip even though TapAction reads it as the default.
        /// </summary>
        [JsonProperty(PropertyName = "tapAction")]
        private string _tapAction;

        /// <summary>
        /// Звуковое сопровождение, проигрываемое при получении уведомления.
        /// </summary>
        [JsonProperty(PropertyName = "sound", DefaultValueHandling = DefaultValueHandling.Populate)]
        [System.ComponentModel.DefaultValue("default")]
        public string Sound { get; set; } = "default";

        #endregion

        #region Отображение данных

        /// <summary>
        /// The "isShow" field must be present in incoming JSON or deserialization throws. A newly
        /// constructed object defaults it to true.
        /// </summary>
        [JsonProperty(PropertyName = "isShow", Required = Required.Always)]
        [Required]
        public bool IsShow { get; set; } = true;

        /// <summary>
        /// Признак, что будет выведено содержимое уведомления.
        /// По умолчанию, вытаскивается значение свойства <see cref="BodyContent"/>.
        /// </summary>
        [JsonIgnore]
        public bool IsBodyUsed { get; set; } = true;

        #endregion
    }
}

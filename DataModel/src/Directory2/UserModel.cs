using System.Collections.Generic;
using Newtonsoft.Json;

namespace DataModel.Directory2
{
    /// <summary>
    /// Полная модель сотрудника
    /// Модель пользователя
    /// </summary>
    public class UserModel : BaseUserModel
    {
        /// <summary>
        /// Underscored names such as Department_Id bind to the same JSON names without attributes.
        /// Полное имя
        /// </summary>
        public string FullName { get; set; }

        /// <summary>
        /// Подразделениe
        /// </summary>
        public string Department { get; set; }

        /// <summary>
        /// Код подразделения
        /// </summary>
        public string Department_Id { get; set; }

        /// <summary>
        /// Email
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// Phone
        /// </summary>
        public string Phone { get; set; }

        /// <summary>
        /// Внутренний телефон
        /// </summary>
        public string IntPhone { get; set; }

        /// <summary>
        /// Фамилия Имя Отчество непосредственного руководителя
        /// </summary>
        public string Manager_Name { get; set; }

        /// <summary>
        /// Login непосредственного руководителя
        /// </summary>
        public string Manager_Login { get; set; }

        /// <summary>
        /// Адрес
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// Birthday is kept as the raw string from the server.
        /// День рождения
        /// </summary>
        public string Birthday { get; set; }

        /// <summary>
        /// Табельный номер
        /// </summary>
        public string Table_Number { get; set; }

        /// <summary>
        /// На сколько подразделений обязанности
        /// </summary>
        public bool Is_Main { get; set; }

        /// <summary>
        /// Идентификатор пользователя в системе ОЭБС
        /// </summary>
        public string Oebs_Id { get; set; }

        /// <summary>
        /// Дополнительные адреса электронной почты
        /// </summary>
        public string Proxy_Addresses { get; set; }

        /// <summary>
        /// Functional manager, separate from Manager_Name and Manager_Login.
        /// Функциональный руководитель
        /// </summary>
        public BaseUserModel FuncManager { get; set; }

        /// <summary>
        /// Продуктовая команда
        /// </summary>
        public string ProductMember { get; set; }

        /// <summary>
        /// Assistants as short user models.
        /// Помощники
        /// </summary>
        public IEnumerable<BaseUserModel> Assistants { get; set; }
    }

    /// <summary>
    /// Короткая модель сотрудника
    /// Model of the user (lite version)
    /// </summary>
    public class UserModelLite : ISearchResult
    {
        /// <summary>
        /// Short employee model for search result lists, mapped to camelCase JSON.
        /// User identifier
        /// </summary>
        [JsonProperty("id")]
        public int Id { get; set; }

        /// <summary>
        /// User login
        /// </summary>
        [JsonProperty("login")]
        public string Login { get; set; }

        /// <summary>
        /// User photo
        /// </summary>
        [JsonProperty("image")]
        public string Image { get; set; }

        /// <summary>
        /// User name
        /// </summary>
        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// User job
        /// </summary>
        [JsonProperty("job")]
        public string Job { get; set; }

        /// <summary>
        /// User product team
        /// </summary>
        [JsonProperty("productMember")]
        public string ProductMember { get; set; }

        /// <summary>
        /// Email
        /// </summary>
        [JsonProperty("email")]
        public string Email { get; set; }

        /// <summary>
        /// Phone
        /// </summary>
        [JsonProperty("phone")]
        public string Phone { get; set; }

        /// <summary>
        /// Internal phone
        /// </summary>
        [JsonProperty("intPhone")]
        public string IntPhone { get; set; }
    }
}

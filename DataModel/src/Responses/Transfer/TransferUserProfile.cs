using System.Collections.Generic;
using Newtonsoft.Json;

namespace DataModel.Responses.Transfer
{
    /// <summary>
    /// Модель профиля заказчика транспортной услуги
    /// Portal user together with the vendors available to them; UserLogin maps to the "username"
    /// key.
    /// </summary>
    public class TransferUserProfile
    {
        /// <summary>
        /// Profile of the transport customer with the vendors and tariffs open to them.
        /// </summary>
        [JsonProperty("id")]
        public int Id { get; set; }

        /// <summary>
        /// Логин
        /// </summary>
        [JsonProperty("username")]
        public string UserLogin { get; set; }

        /// <summary>
        /// Имя и фамилия
        /// </summary>
        [JsonProperty("fullname")]
        public string FullName { get; set; }

        /// <summary>
        /// Должность
        /// </summary>
        [JsonProperty("position")]
        public string JobPosition { get; set; }

        [JsonProperty("vendors")]
        public IEnumerable<TransferVendor> Vendors { get; set; }
    }
}

/*
 * Describes one product attribute for JSON exchange: code, name, type, group name and group type,
 * plus a list of values that each carry a code, name and login.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DataModel.Responses.PpInfo
{
    public class PpInfoProductAttribute
    {
        [JsonProperty("code")]
        public string Code { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("values")]
        public IEnumerable<PpInfoProductAttributeValue> Values { get; set; }

        [JsonProperty("groupName")]
        public string GroupName { get; set; }

        /// <summary>
        /// Initialized to TextInfo, so JSON without "groupType" deserializes to TextInfo instead of
        /// the enum's zero value.
        /// </summary>
        [JsonProperty("groupType")]
        public PpInfoProductAttributeGroupType GroupType { get; set; } = PpInfoProductAttributeGroupType.TextInfo;
    }

    public class PpInfoProductAttributeValue
    {
        [JsonProperty("code")]
        public string Code { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("login")]
        public string Login { get; set; }
    }
}

/*
 * Describes a resource linked to another coworking resource, serialized with Newtonsoft under
 * camelCase names; every field may be null.
 */
using System;

namespace DataModel.Coworking
{
    public class RelatedResource
    {

        /// <summary>
        /// Parameterless constructor gives deserializers an empty instance to populate.
        /// </summary>
        public RelatedResource() { }

        /// <summary>
        /// Every argument defaults to null, so new RelatedResource(name: "x") leaves the id, index
        /// and relation type null.
        /// </summary>
        public RelatedResource(Guid? resourceId = null, string name = null, int? index = null, string resourceRelationType = null)
        {
            ResourceId = resourceId;
            Name = name;
            Index = index;
            ResourceRelationType = resourceRelationType;
        }

        [Newtonsoft.Json.JsonProperty(PropertyName = "resourceId")]
        public Guid? ResourceId { get; set; }


        [Newtonsoft.Json.JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "index")]
        public int? Index { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "resourceRelationType")]
        public string ResourceRelationType { get; set; }

    }
}

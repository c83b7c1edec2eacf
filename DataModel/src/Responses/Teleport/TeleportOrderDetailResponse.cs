/*
 * Full Teleport order read from JSON, with its parcels, carrier and logist, plus computed members
 * that Json.NET ignores. NeedPacking and ReturnDocuments scan every parcel. StartDate and
 * FinishDate look only at the first parcel, through Parcel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace DataModel.Responses.Teleport
{
    public class TeleportOrderDetailResponse
    {
        [JsonProperty("Id")]
        public string Id { get; set; }

        [JsonProperty("number")]
        public string Number { get; set; }

        [JsonProperty("createdAt")]
        public DateTime? CreatedAt { get; set; }

        [JsonProperty("orderStatus")]
        public string OrderStatus { get; set; }

        [JsonProperty("parcels")]
        public IEnumerable<TeleportOrderParcelsResponse> Parcels { get; set; }

        [JsonProperty("needMovers")]
        public bool? NeedMovers { get; set; }

        [JsonProperty("needSpecialTransport")]
        public bool? NeedSpecialTransport { get; set; }

        [JsonProperty("comments")]
        public string Comments { get; set; }

        [JsonProperty("carrier")]
        public TeleportOrderCarrierRestResponse Carrier { get; set; }

        [JsonProperty("logist")]
        public TeleportOrderLogistResponse Logist { get; set; }

        /// <summary>
        /// Упаковка груза(True - требуется)
        /// </summary>
        [JsonIgnore]
        public bool NeedPacking => Parcels?.Any(parcel => parcel.Goods?.Any(good => good.NeedPacking == true) == true) == true;

        /// <summary>
        /// True when any parcel has ReturnDocuments set to true; a null Parcels list or null flags
        /// give false.
        /// </summary>
        [JsonIgnore]
        public bool ReturnDocuments => Parcels?.Any(parcel => parcel.ReturnDocuments == true) == true;

        /// <summary>
        /// Null when there are no parcels, or when the first parcel has no sender or no date.
        /// </summary>
        [JsonIgnore]
        public DateTime? StartDate => Parcel?.ParticipantFrom?.Date;

        [JsonIgnore]
        public DateTime? FinishDate => Parcel?.ParticipantTo?.Date;

        /// <summary>
        /// First parcel, or null when Parcels is null or empty; StartDate and FinishDate both read
        /// through it.
        /// </summary>
        [JsonIgnore]
        public TeleportOrderParcelsResponse Parcel => Parcels?.FirstOrDefault();
    }
}

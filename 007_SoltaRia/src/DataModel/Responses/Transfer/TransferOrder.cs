using DataModel.Definitions.Interfaces;
using DataModel.Enums.Transfer;
using Newtonsoft.Json;
using System;

namespace DataModel.Responses.Transfer
{
    /// <summary>
    /// Transfer order, shown as a calendar event through IEvent.
    /// </summary>
    public class TransferOrder : IEvent
    {
        /// <summary>
        /// Nullable so a new unsaved order has no id.
        /// </summary>
        [JsonProperty("id")]
        public int? Id { get; set; }
        
        /// <summary>
        /// Readable order number, separate from the numeric id.
        /// </summary>
        [JsonProperty("human_id")]
        public string HumanId { get; set; }

        [JsonProperty("max_allowed_passengers")]
        public int? MaxAllowedPassengers { get; set; }
        
        [JsonProperty("created_by_employee_login")]
        public string CreatedByEmployeeLogin { get; set; }
        
        /// <summary>
        /// Login the order is placed for, which can differ from its creator.
        /// </summary>
        [JsonProperty("ordered_as_employee_login")]
        public string OrderedAsEmployeeLogin { get; set; }

        /// <summary>
        /// Should not exceed MaxAllowedPassengers.
        /// </summary>
        [JsonProperty("passenger_count")]
        public int? PassengersCount { get; set; }
        
        [JsonProperty("vendor")]
        public TransferOrderVendor Vendor { get; set; }
        
        [JsonProperty("created")]
        public DateTime? Created { get; set; }
        
        [JsonProperty("expected_start")]
        public DateTime? ExpectedStart { get; set; }
        
        [JsonProperty("expected_finish")]
        public DateTime? ExpectedFinish { get; set; }
        
        [JsonProperty("last_update")]
        public DateTime? LastUpdate { get; set; }
        
        [JsonProperty("status")]
        public TransferOrderStatus Status { get; set; }
                
        /// <summary>
        /// Ordered route points, from start to destination.
        /// </summary>
        [JsonProperty("route")]
        public TransferRoutePoint[] Route { get; set; }

        [JsonProperty("cost")]
        public TransferOrderCost Cost { get; set; }
        
        /// <summary>
        /// JSON name is freight, the property IsFreight.
        /// </summary>
        [JsonProperty("freight")]
        public bool IsFreight { get; set; }
        
        [JsonProperty("transportation_type")]
        public TransferTransportationType? TransportationType { get; set; }

        [JsonProperty("comment")]
        public string Comment { get; set; }
        
        /// <summary>
        /// Vendor and tariff ids are sent when ordering; Vendor holds the returned details.
        /// </summary>
        [JsonProperty("vendor_id")]
        public int? VendorId { get; set; }
        
        [JsonProperty("tariff_id")]
        public int? TariffId { get; set; }
        
        [JsonProperty("specified_time_type")]
        public TransferSpecifiedTimeType? SpecifiedTimeType { get; set; }
        
        [JsonProperty("action")]
        public TransferOrderAction? Action { get; set; }
        
        /// <summary>
        /// Calendar start is the expected start; the end stays open since ExpectedFinish is not
        /// used.
        /// </summary>
        public DateTime? Start => ExpectedStart;

        public DateTime? End => null;
    }
    
    public class TransferOrderVendor
    {
        [JsonProperty("name")]
        public string Name { get; set; }
        
        [JsonProperty("type")]
        public TransferVendorType? Type { get; set; }

        [JsonProperty("image")]
        public string Image { get; set; }
    }
    
    /// <summary>
    /// Server text of the status plus an optional typed value.
    /// </summary>
    public class TransferOrderStatus
    {
        [JsonProperty("human")]
        public string Description { get; set; }
        
        [JsonProperty("type")]
        public TransferHumanOrderStatus? Type { get; set; }
    }
    
    public class TransferOrderCost
    {
        /// <summary>
        /// Estimated cost as the server's string, not a number.
        /// </summary>
        [JsonProperty("estimated")]
        public string Estimated { get; set; }
    }
}

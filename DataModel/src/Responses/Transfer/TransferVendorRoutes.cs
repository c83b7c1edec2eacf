/*
 * Pairs a vendor with the routes it offers; TransferTransportCheck clears this vendor's name when
 * its status is not Ok.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DataModel.Responses.Transfer
{
    public class TransferVendorRoutes
    {
        [JsonProperty("vendor")]
        public TransferVendor Vendor { get; set; }

        [JsonProperty("possibleRoutes")]
        public IEnumerable<TransferVendorRoute> PossibleRoutes { get; set; }
    }
}

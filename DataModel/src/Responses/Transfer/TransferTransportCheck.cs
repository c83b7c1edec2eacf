/*
 * Result of checking a transport against a vendor's routes, serialized with Json.NET. The two
 * shorter constructors chain into the one marked JsonConstructor, supplying an Ok status and null
 * texts. Json.NET also builds instances through that constructor, matching by parameter name.
 * Routes, Transport and Status are fixed there, while the remaining status texts stay settable.
 */
using Newtonsoft.Json;
using TalvoNex.Extensions;

namespace DataModel.Responses.Transfer
{
    public class TransferTransportCheck
    {
        /// <summary>
        /// Builds an Ok check with no status title, description or image.
        /// </summary>
        public TransferTransportCheck(TransferVendorRoutes routes, TransferTransport transport)
            : this(routes, transport, TransferTransportStatusType.Ok, null)
        {
        }

        public TransferTransportCheck(TransferVendorRoutes routes, TransferTransport transport, TransferTransportStatusType status, string statusTitle)
            : this(routes, transport, status, statusTitle, null, null)
        {
        }

        [JsonConstructor]
        public TransferTransportCheck(TransferVendorRoutes routes, TransferTransport transport, TransferTransportStatusType status, string statusTitle,
            string statusDescription = null, string statusImage = null)
        {
            Routes = routes;
            Transport = transport;
            Status = status;
            StatusTitle = statusTitle;
            StatusDescription = statusDescription;
            StatusImage = statusImage;

            // When the status is not Ok, the lambda passed to Then sets the vendor's Name to null;
            // the ?. chain skips this if routes or Vendor is null. The vendor object belongs to
            // the caller, so the change shows through every reference to it.
            if (Status != TransferTransportStatusType.Ok)
                routes?.Vendor?.Then(vendor =>
                {
                    vendor.Name = null;
                });
        }

        [JsonProperty("routes")]
        public TransferVendorRoutes Routes { get; }

        [JsonProperty("transport")]
        public TransferTransport Transport { get; }

        [JsonProperty("status")]
        public TransferTransportStatusType Status { get; }

        [JsonProperty("statusTitle")]
        public string StatusTitle { get; set; }

        [JsonProperty("statusDescription")]
        public string StatusDescription { get; set; }

        [JsonProperty("statusEmailSubject")]
        public string StatusEmailSubject { get; set; }

        [JsonProperty("statusEmailContent")]
        public string StatusEmailContent { get; set; }

        [JsonProperty("statusButton")]
        public string StatusButton { get; set; }

        [JsonProperty("statusImage")]
        public string StatusImage { get; set; }

        #region Расширенный прогноз

        [JsonProperty("info")]
        public string Info { get; set; }

        #endregion

        #region Нужно только для внутренних нужд

        /// <summary>
        /// Computed from Status; JsonIgnore keeps it out of the payload.
        /// </summary>
        [JsonIgnore]
        public bool IsStatusOk => Status == TransferTransportStatusType.Ok;

        #endregion
    }
}

using System;
using System.Collections.Generic;
using DataModel.Definitions.Interfaces;
using Newtonsoft.Json;

namespace DataModel.Responses.Blink
{
    /// <summary>
    /// Trip order that also takes part in IEvent, mapping its start and end dates onto the event
    /// window.
    /// </summary>
    public class BlinkOrder : IEvent
    {
        [JsonProperty("id")]
        public string Id { get; set; }
        [JsonProperty("status")]
        public BlinkOrderStatus Status { get; set; }
        [JsonProperty("report_deadline")]
        public DateTime? ReportFilesDeadline { get; set; }
        /// <summary>
        /// Kept only so older payloads still bind; read TripNumber instead.
        /// </summary>
        [Obsolete("Please, use `TripNumber`")]
        [JsonProperty("oebs_number")]
        public string OebsNumber { get; set; }
        [Obsolete("Please, use `TripNumber`")]
        [JsonProperty("oebs_id")]
        public int? OebsId { get; set; }
        [JsonProperty("goal")]
        public string Goal { get; set; }
        /// <summary>
        /// Non-nullable, so a missing date deserializes as DateTime.MinValue and still reaches
        /// IEvent as a value, not null.
        /// </summary>
        [JsonProperty("date_start")]
        public DateTime DateStart { get; set; }
        [JsonProperty("date_end")]
        public DateTime DateEnd { get; set; }
        [JsonProperty("from_place")]
        public BlinkPlace FromPlace { get; set; }
        [JsonProperty("to_place")]
        public BlinkPlace ToPlace { get; set; }
        [JsonProperty("trip_routes")]
        public IEnumerable<BlinkOrderRoute> Routes { get; set; }
        [JsonProperty("revision_info")]
        public BlinkOrderRevision Revision { get; set; }
        [JsonProperty("author")]
        public BlinkOrderPerson Author { get; set; }
        [JsonProperty("participants")]
        public IEnumerable<BlinkOrderMember> Participants { get; set; }
        [JsonProperty("process")]
        public string Process { get; set; }
        [JsonProperty("can_upload_report_files")]
        public bool CanUploadReportFiles { get; set; }
        [JsonProperty("trip_number")]
        public string TripNumber { get; set; }

        /// <summary>
        /// Explicit interface members: reachable only through an IEvent reference, not on
        /// BlinkOrder itself.
        /// </summary>
        DateTime? IEvent.Start => DateStart;
        DateTime? IEvent.End => DateEnd;
    }

    public class BlinkOrderStatus
    {
        [JsonProperty("id")]
        public string Id { get; set; }
        [JsonProperty("title")]
        public string Title { get; set; }
        /// <summary>
        /// Nullable so an unknown or missing type does not fail where the raw value maps to null.
        /// </summary>
        [JsonProperty("type")]
        public BlinkOrderStatusType? Type { get; set; }
        [JsonProperty("description")]
        public string Description { get; set; }
    }

    public class BlinkPlace
    {
        [JsonProperty("id")]
        public string Id { get; set; }
        [JsonProperty("rus_name")]
        public string RusName { get; set; }
    }

    public class BlinkOrderRoute
    {
        [JsonProperty("from_place")]
        public BlinkPlace From { get; set; }
        [JsonProperty("to_place")]
        public BlinkPlace To { get; set; }
    }

    public class BlinkOrderRevision
    {
        [JsonProperty("person")]
        public string Person { get; set; }
        [JsonProperty("reason")]
        public string Reason { get; set; }
    }

    public class BlinkOrderPerson
    {
        [JsonProperty("id")]
        public string Id { get; set; }
        [JsonProperty("login")]
        public string Login { get; set; }
        /// <summary>
        /// Non-nullable int: an absent "employee_id" reads as 0; prefer the string EmployeeId.
        /// </summary>
        [Obsolete("Please, use `EmployeeId`")]
        [JsonProperty("employee_id")]
        public int EmployeeOebsId { get; set; }
        [JsonProperty("hr_gate_employee_id")]
        public string EmployeeId { get; set; }
    }

    public class BlinkOrderMember
    {
        [JsonProperty("user")]
        public BlinkOrderPerson User { get; set; }
        [JsonProperty("movements")]
        public IEnumerable<BlinkOrderMovement> Movements { get; set; }
        /// <summary>
        /// Single residence kept for older payloads; Hotels carries the list.
        /// </summary>
        [Obsolete("Please, use `Hotels`")]
        [JsonProperty("residence")]
        public BlinkOrderResidence Residence { get; set; }
        [JsonProperty("hotels")]
        public IEnumerable<BlinkOrderResidence> Hotels { get; set; }
    }

    public class BlinkOrderMovement
    {
        [JsonProperty("id")]
        public string Id { get; set; }
        [JsonProperty("position")]
        public int? Position { get; set; }
        [JsonProperty("status")]
        public string Status { get; set; }
        [JsonProperty("from")]
        public BlinkPlace From { get; set; }
        [JsonProperty("to")]
        public BlinkPlace To { get; set; }
        [JsonProperty("payment")]
        public BlinkOrderPayment Payment { get; set; }
    }

    public class BlinkOrderPayment
    {
        [JsonProperty("ticket")]
        public BlinkOrderTicket Ticket { get; set; }
        [JsonProperty("transport_type")]
        public BlinkTransportType? TransportType { get; set; }
        [JsonProperty("transport_name")]
        public string TransportName { get; set; }
        [JsonProperty("type")]
        public BlinkOrderPaymentType? PaymentType { get; set; }
        [JsonProperty("tickets_expected")]
        public bool? IsTicketsExpected { get; set; }
    }

    public class BlinkOrderTicket
    {
        [JsonProperty("info")]
        public BlinkOrderTicketInfo Info { get; set; }
    }

    public class BlinkOrderTicketInfo
    {
        [JsonProperty("carrier")]
        public string Carrier { get; set; }
        /// <summary>
        /// Older combined number; FlightNumber and TrainNumber carry the split values.
        /// </summary>
        [Obsolete("For backward compatibility")]
        [JsonProperty("flight_number")]
        public string FlightOrTrainNumber { get; set; }
        [JsonProperty("flight_num")]
        public string FlightNumber { get; set; }
        [JsonProperty("train_num")]
        public string TrainNumber { get; set; }
        [JsonProperty("departure_date")]
        public DateTime? DepartureDate { get; set; }
        [JsonProperty("arrival_date")]
        public DateTime? ArrivalDate { get; set; }
        [JsonProperty("comment")]
        public string Comment { get; set; }
        /// <summary>
        /// Price stays a string, so no numeric parsing or currency handling happens here.
        /// </summary>
        [JsonProperty("price")]
        public string Price { get; set; }
        [JsonProperty("need_baggage")]
        public bool? NeedBaggage { get; set; }
        [JsonProperty("transport_class")]
        public string TransportClass { get; set; }
    }

    public class BlinkOrderResidence
    {
        [JsonProperty("position")]
        public int? Position { get; set; }
        [JsonProperty("status")]
        public string Status { get; set; }
        [JsonProperty("date_in")]
        public DateTime? DateIn { get; set; }
        [JsonProperty("date_out")]
        public DateTime? DateOut { get; set; }
        [JsonProperty("city")]
        public BlinkPlace City { get; set; }
        [JsonProperty("type")]
        public BlinkOrderPaymentType? PaymentType { get; set; }
        [JsonProperty("payment_company")]
        public BlinkOrderPaymentInformation Payment { get; set; }
    }

    public class BlinkOrderPaymentInformation
    {
        [JsonProperty("hotel_name")]
        public string HotelName { get; set; }
        [JsonProperty("price")]
        public string Price { get; set; }
        [JsonProperty("comment")]
        public string Comment { get; set; }
    }

    public class BlinkOrderFilesResponse
    {
        [JsonProperty("residence")]
        public IEnumerable<BlinkFile> Residence { get; set; }
        [JsonProperty("tickets")]
        public IEnumerable<BlinkFile> Tickets { get; set; }
    }

    public class BlinkFile
    {
        [JsonProperty("id")]
        public string Id { get; set; }
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("created_at")]
        public DateTime? CreatedAt { get; set; }
        /// <summary>
        /// Size is exposed as Length; null when the server omits it.
        /// </summary>
        [JsonProperty("size")]
        public long? Length { get; set; }
    }

    public class BlinkOrderApprover
    {
        [JsonProperty("role")]
        public string Role { get; set; }
        [JsonProperty("fio_from")]
        public string FioFrom { get; set; }
        [JsonProperty("status_date")]
        public DateTime? StatusDate { get; set; }
        [JsonProperty("comment")]
        public string Comment { get; set; }
        [JsonProperty("status")]
        public string Status { get; set; }
        [JsonProperty("fio_to")]
        public string FioTo { get; set; }
        /// <summary>
        /// Non-nullable, so a missing position reads as 0.
        /// </summary>
        [JsonProperty("position")]
        public int Position { get; set; }
    }
}

/*
 * Holds one HR order's date, its data text and its status.
 */
using System;

namespace DataModel.Responses.HR
{
    public class HrOrderResponse
    {
        public DateTime OrderDate { get; set; }
        public string Data { get; set; }
        public string Status { get; set; }
    }
}

/*
 * Report entry with an id, a date, a description and a creation timestamp.
 */
using System;

namespace DataModel.Responses.Reports
{
    public class ReportItem
    {
        public int Id { get; set; }
        public DateTime Date { get; set; }
        public string Description { get; set; }
        public DateTime CreatedAt { get; set; }
    }
}

using System;

namespace DataModel.Responses.UniversalGateway
{
    /// <summary>
    /// One block or unblock event of a package.
    /// A single block history entry of a package.
    /// </summary>
    public class BlockHistoryItemResponse
    {
        public string Status { get; set; }

        public string Type { get; set; }

        public string User { get; set; }

        public DateTime Date { get; set; }

        public bool HasNotification { get; set; }

        public string Comment { get; set; }
    }
}

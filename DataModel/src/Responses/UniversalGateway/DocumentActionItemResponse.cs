using System;

namespace DataModel.Responses.UniversalGateway
{
    /// <summary>
    /// Action on a package; HasBlockHistory links it to block history.
    /// Action taken on a document; HasBlockHistory tells whether history can be requested.
    /// </summary>
    public class DocumentActionItemResponse
    {
        public string Name { get; set; }

        public DateTime Date { get; set; }

        public bool HasBlockHistory { get; set; }
    }
}

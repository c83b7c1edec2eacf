using System;

namespace DataModel.Responses.UniversalGateway
{
    /// <summary>
    /// Action on a package; HasBlockHistory links it to block history.
    /// </summary>
    public class DocumentActionItemResponse
    {
        public string Name { get; set; }
        public DateTime Date { get; set; }
        public bool HasBlockHistory { get; set; }
    }
}

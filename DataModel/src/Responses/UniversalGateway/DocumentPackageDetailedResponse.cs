using System.Collections.Generic;

namespace DataModel.Responses.UniversalGateway
{
    /// <summary>
    /// Block history and document actions of one package.
    /// Details of one package; both lists may be null.
    /// </summary>
    public class DocumentPackageDetailedResponse
    {
        public IEnumerable<BlockHistoryItemResponse> BlockHistoryItems { get; set; }

        public IEnumerable<DocumentActionItemResponse> DocumentActions { get; set; }
    }
}

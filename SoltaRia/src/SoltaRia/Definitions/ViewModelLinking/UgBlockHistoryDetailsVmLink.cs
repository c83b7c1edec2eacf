/*
 * Carries block history entries. The sequence is stored as given, so a lazy query inside it is
 * evaluated again on each enumeration.
 */
using System.Collections.Generic;
using DataModel.Responses.UniversalGateway;

namespace SoltaRia.Definitions.ViewModelLinking
{
    public class UgBlockHistoryDetailsVmLink
    {
        public UgBlockHistoryDetailsVmLink(IEnumerable<BlockHistoryItemResponse> blockHistoryItems)
        {
            BlockHistoryItems = blockHistoryItems;
        }

        public IEnumerable<BlockHistoryItemResponse> BlockHistoryItems { get; }
    }
}

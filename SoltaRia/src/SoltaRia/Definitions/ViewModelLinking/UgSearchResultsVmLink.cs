/*
 * Carries document package search results together with the search that produced them. That search
 * is either a plain query string or an advanced request, depending on which constructor is used.
 * Each constructor sets only one of SimpleSearchQuery and AdvancedSearchRequest and leaves the
 * other null, so readers can tell which kind of search ran.
 */
using System.Collections.Generic;
using DataModel.Requests.UniversalGateway;
using DataModel.Responses.UniversalGateway;

namespace SoltaRia.Definitions.ViewModelLinking
{
    public class UgSearchResultsVmLink
    {
        public UgSearchResultsVmLink(IEnumerable<DocumentPackageItemResponse> documentPackages, string simpleSearchQuery)
        {
            DocumentPackages = documentPackages;
            SimpleSearchQuery = simpleSearchQuery;
        }

        public UgSearchResultsVmLink(IEnumerable<DocumentPackageItemResponse>         documentPackages,
                                     SearchDocumentPackagesAdvancedRequest advancedSearchRequest)
        {
            DocumentPackages = documentPackages;
            AdvancedSearchRequest = advancedSearchRequest;
        }

        public IEnumerable<DocumentPackageItemResponse> DocumentPackages { get; }
        public string SimpleSearchQuery { get; }

        public SearchDocumentPackagesAdvancedRequest AdvancedSearchRequest { get; }
    }
}

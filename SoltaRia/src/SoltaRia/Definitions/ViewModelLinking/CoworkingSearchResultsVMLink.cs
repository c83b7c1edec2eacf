/*
 * Bundles a coworking search model, resource types, a function returning possible reservations and
 * an async refresh delegate; all four are required, and null throws ArgumentNullException.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using DataModel.Coworking;
using DataModel.Responses.Coworking;

using SoltaRia.Definitions.Models;

namespace SoltaRia.Definitions.ViewModelLinking
{
    public class CoworkingSearchResultsVMLink
    {
        public CoworkingSearchResultsVMLink(
            CoworkingSearchModel searchModel,
            Func<List<PossibleResourceReservationsModel>> possibleResourceReservations,
            Func<Action, Task> refresh,
            IEnumerable<ResourceType> resourceTypes)
        {
            SearchModel = searchModel ?? throw new ArgumentNullException(nameof(searchModel));
            // Kept as a function, so each call asks the supplier for the list instead of this link
            // storing one.
            GetPossibleResourceReservations = possibleResourceReservations
                                              ?? throw new ArgumentNullException(nameof(possibleResourceReservations));

            // Takes an Action argument; what happens to it is up to the supplied delegate.
            Refresh = refresh ?? throw new ArgumentNullException(nameof(refresh));
            ResourceTypes = resourceTypes ?? throw new ArgumentNullException(nameof(resourceTypes));
        }

        public CoworkingSearchModel SearchModel { get; }

        public IEnumerable<ResourceType> ResourceTypes { get; }

        public Func<List<PossibleResourceReservationsModel>> GetPossibleResourceReservations { get; }

        public Func<Action, Task> Refresh { get; }
    }
}

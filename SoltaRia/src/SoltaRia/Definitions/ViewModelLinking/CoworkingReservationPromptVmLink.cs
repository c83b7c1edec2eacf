/*
 * Holds a coworking search model and a search result item, both required and read-only; null for
 * either throws ArgumentNullException.
 */
using System;

using DataModel.Coworking;

using SoltaRia.Definitions.Models;
using SoltaRia.ViewModels.Services.Coworking;

namespace SoltaRia.Definitions.ViewModelLinking
{
    public class CoworkingReservationPromptVmLink
    {
        public CoworkingReservationPromptVmLink(
            CoworkingSearchModel searchModel,
            CoworkingSearchResultItemViewModel item)
        {
            SearchModel = searchModel ?? throw new ArgumentNullException(nameof(searchModel));
            Item = item ?? throw new ArgumentNullException(nameof(item));
        }

        public CoworkingSearchModel SearchModel { get; }

        public CoworkingSearchResultItemViewModel Item { get; }

        /// <summary>
        /// The only settable member; null until something assigns it.
        /// </summary>
        public AddCarResponse NewCar { get; set; }
    }
}

/*
 * Holds the filter choices for the ideas list. IsSet reports whether any filter is active, and
 * ResetFilters clears them all without replacing the lists.
 */
using System.Collections.Generic;
using System.Linq;

using DataModel.Enums.InternalDigitalAutomation;

namespace SoltaRia.Definitions.Models
{
    /// <summary>
    /// Filters of the bank of ideas; empty lists and a null kind mean no filter on that field.
    /// </summary>
    public class IdaIdeaFilters
    {
        /// <summary>
        /// Every list starts empty, not null, because IsSet and ResetFilters call into them
        /// directly. A list set to null later makes both of them throw.
        /// </summary>
        public IdaIdeaFilters()
        {
            Statuses = new List<IdaIdeaStatusType>();
            BlockEffects = new List<string>();
            Clusters = new List<string>();
            Regions = new List<string>();
        }

        public IdaIdeaKindType? Kind { get; set; }

        public IList<IdaIdeaStatusType> Statuses { get; set; }

        public IList<string> BlockEffects { get; set; }

        public IList<string> Clusters { get; set; }

        public IList<string> Regions { get; set; }

        /// <summary>
        /// A filter counts as set if a kind is chosen or any list has at least one entry.
        /// </summary>
        public bool IsSet => Kind != null
            || Statuses.Any()
            || BlockEffects.Any()
            || Clusters.Any()
            || Regions.Any();

        /// <summary>
        /// Clears the existing lists in place, so code holding a reference to a list sees it
        /// emptied; afterwards IsSet is false.
        /// </summary>
        public void ResetFilters()
        {
            Kind = null;
            Statuses.Clear();
            BlockEffects.Clear();
            Clusters.Clear();
            Regions.Clear();
        }
    }
}

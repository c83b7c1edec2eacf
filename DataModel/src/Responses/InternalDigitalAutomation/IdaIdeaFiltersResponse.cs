/*
 * Carries the values available for filtering ideas: kinds and statuses as enum values, while block
 * effects, clusters and regions are plain strings.
 */
using DataModel.Enums.InternalDigitalAutomation;
using System.Collections.Generic;

namespace DataModel.Responses.InternalDigitalAutomation
{
    public class IdaIdeaFiltersResponse
    {
        public IEnumerable<IdaIdeaKindType> Kinds { get; set; }
        public IEnumerable<IdaIdeaStatusType> Statuses { get; set; }
        public IEnumerable<string> BlockEffects { get; set; }
        public IEnumerable<string> Clusters { get; set; }
        public IEnumerable<string> Regions { get; set; }
    }
}

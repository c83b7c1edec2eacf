/*
 * Holds an id, an idea modification request, a modification type and a stage, all settable with no
 * checks.
 */
using DataModel.Requests.InternalDigitalAutomation;

using SoltaRia.Definitions.Enums;

namespace SoltaRia.Definitions.ViewModelLinking
{
    public class IdaIdeaModificationVmLink
    {
        public string Id { get; set; }

        public IdaIdeaModificationRequest IdaIdea { get; set; }

        public IdaIdeaModificationType IdeaModificationType { get; set; }

        public IdaIdeaModificationStageType Stage { get; set; }
    }
}

using DataModel.Responses.Remedy;

namespace SoltaRia.Definitions.ViewModelLinking
{
    /// <summary>
    /// The mass incident shown on the incident details page.
    /// </summary>
    public class RemedyTbIncidentDetailVmLink
    {
        public RemedyTbIncidentDetailVmLink(RemedyTbMassIncidentResponse model)
        {
            Model = model;
        }

        public RemedyTbMassIncidentResponse Model { get; }
    }
}

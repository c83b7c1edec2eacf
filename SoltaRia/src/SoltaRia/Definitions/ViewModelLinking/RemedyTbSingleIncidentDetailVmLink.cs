using DataModel.Responses.RemedyTb;

namespace SoltaRia.Definitions.ViewModelLinking
{
    /// <summary>
    /// The single incident shown on the incident details page.
    /// </summary>
    public class RemedyTbSingleIncidentDetailVmLink
    {
        public RemedyTbSingleIncidentDetailVmLink(RemedyTbSingleIncidentResponse model)
        {
            Model = model;
        }

        public RemedyTbSingleIncidentResponse Model { get; }
    }
}

namespace SoltaRia.Definitions.ViewModelLinking
{
    /// <summary>
    /// Opens the work details (comments) of one incident.
    /// </summary>
    public class RemedyTbCommentsVmLink
    {
        public RemedyTbCommentsVmLink(string incidentNumber)
        {
            IncidentNumber = incidentNumber;
        }

        public string IncidentNumber { get; }
    }
}

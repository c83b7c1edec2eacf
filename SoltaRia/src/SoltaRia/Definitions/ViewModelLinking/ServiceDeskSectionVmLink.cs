using DataModel.Responses.ServiceDesk;

namespace SoltaRia.Definitions.ViewModelLinking
{
    /// <summary>
    /// Opens a service desk section; ScrollToCategoryId, when set, opens that category at once.
    /// </summary>
    public class ServiceDeskSectionVmLink
    {
        public ServiceDeskSectionVmLink(ServiceDeskSectionResponse section)
        {
            Section = section;
        }

        public ServiceDeskSectionResponse Section { get; }

        public string ScrollToCategoryId { get; set; }
    }
}

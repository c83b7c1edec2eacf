using DataModel.Responses.ServiceDesk;

namespace SoltaRia.Definitions.ViewModelLinking
{
    /// <summary>
    /// Opens a service desk service with its templates.
    /// </summary>
    public class ServiceDeskServiceVmLink
    {
        public ServiceDeskServiceVmLink(ServiceDeskServiceResponse service)
        {
            Service = service;
        }

        public ServiceDeskServiceResponse Service { get; }
    }
}

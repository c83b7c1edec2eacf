using DataModel.Responses.ServiceDesk;

using SoltaRia.ViewModels.Services.ServiceDesk.Items;

namespace SoltaRia.Definitions.ViewModelLinking
{
    /// <summary>
    /// Opens the work log of one execution task together with its request.
    /// </summary>
    public class ServiceDeskApplicationTaskWorkLogVmLink
    {
        public ServiceDeskApplicationTaskWorkLogVmLink(ServiceDeskApplicationResponse application, ServiceDeskApplicationTaskItemViewModel task)
        {
            Application = application;
            Task = task;
        }

        public ServiceDeskApplicationResponse Application { get; }

        public ServiceDeskApplicationTaskItemViewModel Task { get; }
    }
}

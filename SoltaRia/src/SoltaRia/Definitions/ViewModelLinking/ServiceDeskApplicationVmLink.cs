/*
 * Passes one service desk request response to the page that opens it, set once through the
 * constructor.
 */
using DataModel.Responses.ServiceDesk;

namespace SoltaRia.Definitions.ViewModelLinking
{
    /// <summary>
    /// Opens one service desk request.
    /// </summary>
    public class ServiceDeskApplicationVmLink
    {
        public ServiceDeskApplicationVmLink(ServiceDeskApplicationResponse application)
        {
            Application = application;
        }

        public ServiceDeskApplicationResponse Application { get; }
    }
}

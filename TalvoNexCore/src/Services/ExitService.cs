/*
 * Exits the app by passing the call straight to the platform exit service given in the
 * constructor, with no checks or state of its own.
 */
using TalvoNex.Core.DependencyServices.Interfaces;
using TalvoNex.Core.Services.Interfaces;

namespace TalvoNex.Core.Services
{
    public class ExitService : IExitService
    {
        private readonly IPlatformExitService _platformExitService;

        public ExitService(IPlatformExitService platformExitService)
        {
            _platformExitService = platformExitService;

        }

        public void Exit()
        {
            _platformExitService.Exit();
        }
    }
}

// Host stand-in for the phone's exit service.
using System;
using TalvoNex.Core.DependencyServices.Interfaces;

namespace Host.Platform
{
    /// <summary>Closing the app stops the host's UI loop, which ends the host.</summary>
    public class PlatformExitService : IPlatformExitService
    {
        public void Exit()
        {
            Console.WriteLine("[host] the app exits");
            Program.Loop.Stop();
        }
    }
}

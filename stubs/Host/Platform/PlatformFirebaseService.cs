// Host stand-in for the phone's push token source.
using System;
using System.IO;
using System.Threading.Tasks;
using SoltaRia.DependencyServices.Interfaces;

namespace Host.Platform
{
    /// <summary>The push token is an id made on this machine once and kept in DATA_DIR/push-token (no push service is asked).</summary>
    public class PlatformFirebaseService : IPlatformFirebaseService
    {
        public Task<string> GetFirebaseToken()
        {
            var path = Path.Combine(HostSettings.DataDirectory, "push-token");
            if (!File.Exists(path))
                File.WriteAllText(path, "host-" + Guid.NewGuid().ToString("N"));
            return Task.FromResult(File.ReadAllText(path).Trim());
        }
    }
}

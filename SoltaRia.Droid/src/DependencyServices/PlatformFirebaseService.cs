using System.Threading.Tasks;
using Android.Gms.Extensions;
using Firebase.Messaging;
using SoltaRia.DependencyServices.Interfaces;

namespace SoltaRia.Droid.DependencyServices
{
    /// <summary>
    /// The phone's Firebase messaging token, which the servers send pushes to.
    /// </summary>
    public class PlatformFirebaseService : IPlatformFirebaseService
    {
        public async Task<string> GetFirebaseToken()
        {
            var token = await FirebaseMessaging.Instance.GetToken().AsAsync<Java.Lang.Object>();
            return token?.ToString();
        }
    }
}

// Stand-in for the phone's pickers (files, gallery, camera) behind Xamarin.Essentials: the user's choice comes
// from the host.
using System;
using System.Linq;

namespace Xamarin.Essentials
{
    internal static class PickedFiles
    {
        /// <summary>Set by the host: the paths the user picks in a picker of the kind (file, photo, video, camera); null when the user cancels.</summary>
        public static Func<string, string[]> Pick { get; set; }

        /// <summary>The first picked file, or null for a cancelled pick.</summary>
        public static FileResult Take(string kind)
        {
            var path = Pick?.Invoke(kind)?.FirstOrDefault();
            DeviceLog.Write(path == null ? $"picker ({kind}): cancelled" : $"picker ({kind}): {path}");
            return path == null ? null : new FileResult(path);
        }
    }
}

// Stand-in for Xamarin.Essentials FileSystem (package not used off the phone): the app's data folder on this machine.
using System;
using System.IO;

namespace Xamarin.Essentials
{
    public static class FileSystem
    {
        #region -- Public properties --

        /// <summary>
        /// SOLTARIA_DATA_DIR when set, otherwise LocalApplicationData/SoltaRia. Created on first use.
        /// </summary>
        public static string AppDataDirectory
        {
            get
            {
                var dir = Environment.GetEnvironmentVariable("SOLTARIA_DATA_DIR");
                if (string.IsNullOrWhiteSpace(dir))
                {
                    dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "SoltaRia");
                }

                Directory.CreateDirectory(dir);
                return dir;
            }
        }

        #endregion
    }
}

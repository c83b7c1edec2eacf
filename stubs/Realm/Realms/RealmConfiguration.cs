// Stand-in for Realms.RealmConfiguration (Realm package, not served here).
using System;
using System.IO;

namespace Realms
{
    /// <summary>
    /// Where a realm's file is and how it is opened.
    /// </summary>
    public class RealmConfiguration
    {
        public const string DEFAULT_FILE_NAME = "default.realm";

        /// <param name="optionalPath">File path; a relative path or bare name goes under the local application
        /// data folder, and null gives default.realm there.</param>
        public RealmConfiguration(string optionalPath = null)
        {
            var path = string.IsNullOrEmpty(optionalPath) ? DEFAULT_FILE_NAME : optionalPath;
            DatabasePath = Path.GetFullPath(Path.IsPathRooted(path)
                ? path
                : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), path));
        }

        public string DatabasePath { get; }

        /// <summary>
        /// Stored in the file; opening a file written with another version counts as a needed migration.
        /// </summary>
        public ulong SchemaVersion { get; set; }

        /// <summary>
        /// 64 bytes; when set the file is encrypted (AES with the first 32 bytes) and a file written with another
        /// key, or without one, cannot be opened.
        /// </summary>
        public byte[] EncryptionKey { get; set; }

        /// <summary>
        /// When a migration is needed, the stored objects are dropped instead of failing to open.
        /// </summary>
        public bool ShouldDeleteIfMigrationNeeded { get; set; }
    }
}

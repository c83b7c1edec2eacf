/*
 * Wraps an uploaded file as an IFile with a name, a path and content as a stream. The byte-array
 * constructor wraps the bytes in a MemoryStream, and the size-only constructor leaves the stream
 * null and keeps a size. Reading FileContent can fill or replace the stream, which changes both
 * Size and the IFile stream.
 */
using System;
using System.IO;

using TalvoNex.Core.Logic.Interfaces;

namespace SoltaRia.Definitions
{
    public class UploadedFileModel : IFile
    {
        private readonly long _size;

        public UploadedFileModel(string filename, string filePath, Stream fileStream)
        {
            // Empty strings are rejected like null, with ArgumentNullException, in every
            // constructor.
            Filename = !string.IsNullOrEmpty(filename) ? filename : throw new ArgumentNullException(nameof(filename));
            FilePath = !string.IsNullOrEmpty(filePath) ? filePath : throw new ArgumentNullException(nameof(filePath));
            FileStream = fileStream ?? throw new ArgumentNullException(nameof(fileStream));
        }

        [Obsolete("Use file stream implementation")]
        public UploadedFileModel(string filename, string filePath, byte[] fileContent)
        {
            Filename = !string.IsNullOrEmpty(filename) ? filename : throw new ArgumentNullException(nameof(filename));
            FilePath = !string.IsNullOrEmpty(filePath) ? filePath : throw new ArgumentNullException(nameof(filePath));
            FileStream = new MemoryStream(fileContent ?? throw new ArgumentNullException(nameof(fileContent)));
        }

        public UploadedFileModel(string filename, string filePath, long size)
        {
            Filename = !string.IsNullOrEmpty(filename) ? filename : throw new ArgumentNullException(nameof(filename));
            FilePath = !string.IsNullOrEmpty(filePath) ? filePath : throw new ArgumentNullException(nameof(filePath));
            _size = size;
        }

        public string Filename { get; }

        [Obsolete("Please, don't use this property, because it does not always return the actual physical path to the file")]
        public string FilePath { get; }

        [Obsolete("Please, use file stream implementation")]
        public byte[] FileContent
        {
            get
            {
                // With no stream, an existing file at FilePath is read whole into memory;
                // otherwise the getter returns null.
                if (FileStream == null && File.Exists(FilePath))
                {
                    FileStream = new MemoryStream(File.ReadAllBytes(FilePath));
                }

                // Any other kind of stream is copied into memory from its current position, then
                // disposed and replaced.
                if (FileStream is not null and not MemoryStream)
                {
                    var memoryStream = new MemoryStream();
                    FileStream.CopyTo(memoryStream);
                    memoryStream.Position = 0;
                    FileStream.Dispose();
                    FileStream = memoryStream;
                }

                return (FileStream as MemoryStream)?.ToArray();
            }
        }

        public Stream FileStream { get; private set; }

        /// <summary>
        /// For example, after the size-only constructor with 10, Size is 10 until FileContent loads
        /// a file, and from then on it is that file's length.
        /// </summary>
        public long Size => FileStream?.Length ?? _size;

        Stream IFile.Stream => FileStream;

        string IFile.Name => Filename;

        /// <summary>
        /// Never set by the constructors.
        /// </summary>
        public string Id { get; set; }
    }
}

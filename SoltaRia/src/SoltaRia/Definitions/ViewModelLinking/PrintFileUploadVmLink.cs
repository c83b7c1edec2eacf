using System.Collections.Generic;

namespace SoltaRia.Definitions.ViewModelLinking
{
    /// <summary>
    /// Opens the print upload page with the files picked (or shared into the app) for printing.
    /// </summary>
    public class PrintFileUploadVmLink
    {
        public PrintFileUploadVmLink(IEnumerable<UploadedFileModel> files)
        {
            Files = files;
        }

        public PrintFileUploadVmLink(UploadedFileModel file) : this(new[] { file })
        {
        }

        public IEnumerable<UploadedFileModel> Files { get; }
    }
}

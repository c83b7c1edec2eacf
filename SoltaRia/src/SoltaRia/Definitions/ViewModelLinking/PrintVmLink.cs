using System.Collections.Generic;

namespace SoltaRia.Definitions.ViewModelLinking
{
    /// <summary>
    /// Opens the printer QR scanner with either files to send or ids of queued jobs to start.
    /// Files that were sent are removed from Files, so a retry sends only the rest.
    /// </summary>
    public class PrintVmLink
    {
        public PrintVmLink(List<UploadedFileModel> files)
        {
            Files = files;
        }

        public PrintVmLink(List<int> jobIds)
        {
            JobIds = jobIds;
        }

        public List<UploadedFileModel> Files { get; }

        public List<int> JobIds { get; }
    }
}

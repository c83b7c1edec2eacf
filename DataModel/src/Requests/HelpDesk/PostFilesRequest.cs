/*
 * Batches files under one request Guid string; each PostFile pairs its own Guid string with a
 * FileModelByteArray.
 */
using DataModel.Common;

namespace DataModel.Requests.HelpDesk
{
    public class PostFile
    {
        public string Guid { get; set; }

        public FileModelByteArray File { get; set; }
    }

    public class PostFilesRequest
    {
        public string Guid { get; set; }

        public PostFile[] Files { get; set; }
    }
}

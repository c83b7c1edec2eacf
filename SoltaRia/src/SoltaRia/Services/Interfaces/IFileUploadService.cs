using System.Threading.Tasks;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;

namespace SoltaRia.Services.Interfaces
{
    public interface IFileUploadService
    {
        /// <summary>
        /// maxFileLength defaults to 20971520 bytes, which is 20 × 1024 × 1024, or 20 MB. filePickType
        /// defaults to all four sources combined.
        /// </summary>
        Task<UploadedFileModel> UploadFile(FilePickType filePickType = FilePickType.Camera | FilePickType.Photo | FilePickType.Video | FilePickType.File, bool compressImage = true, long maxFileLength = 20971520, params string[] extensions);
    }
}

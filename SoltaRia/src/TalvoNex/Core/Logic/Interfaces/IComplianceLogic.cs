/*
 * Contract for compliance content: events and their HTML, programs, documents, comics, videos and
 * the user's compliance managers.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DataModel.Common;
using DataModel.Compliance;
using DataModel.Directory2;
using DataModel.Enums.Compliance;
using DataModel.Responses.Compliance;

namespace TalvoNex.Core.Logic.Interfaces {

    public interface IComplianceLogic {
        Task<List<ComplianceEventResponse>> GetEvents(CancellationToken token);

        Task<string> GetEventHtmlString(int id, CancellationToken token);

        Task<List<ComplianceProgramModel>> GetPrograms(CancellationToken token);

        /// <summary>
        /// GetDocs returns only a bool for a document type, while GetFileAsync returns the file's
        /// bytes for the same type.
        /// </summary>
        Task<bool> GetDocs(ComplianceDocumentType type, CancellationToken token);

        Task<FileModelByteArray> GetFileAsync(ComplianceDocumentType type, CancellationToken token);

        Task<IEnumerable<ComplianceComicItemResponse>> GetComicsAsync(CancellationToken token);

        /// <summary>
        /// Comic files are keyed by an int comicId and also come back as a FileModelByteArray.
        /// </summary>
        Task<FileModelByteArray> GetComicFileAsync(int comicId, CancellationToken token);

        Task<ComplianceVideoItemResponse> GetVideoAsync(ComplianceVideoType type, CancellationToken token);

        Task<IEnumerable<BaseUserModel>> GetMyComplianceManagersAsync(CancellationToken token);
    }
}

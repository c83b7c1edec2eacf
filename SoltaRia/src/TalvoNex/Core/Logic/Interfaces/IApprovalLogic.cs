/*
 * Contract for reading and acting on approval items across source systems: list them, open
 * details, perform an action, and fetch attached files.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using DataModel.Approval;
using DataModel.Enums.Approval;
using DataModel.Requests.Approval;
using DataModel.UHS.OEBS;

namespace TalvoNex.Core.Logic.Interfaces {
    public interface IApprovalLogic {
        /// <summary>
        /// Get takes no SystemType, whereas GetAsync takes one.
        /// </summary>
        Task<IEnumerable<ApprovalModel>> Get(CancellationToken token);
        Task<IEnumerable<ApprovalModel>> GetAsync(SystemType system, CancellationToken token);
        Task<ApprovalDetailResponse> GetDetailsAsync(SystemType type, string id, int detailsType, CancellationToken token);
        Task PerformActionAsync(SystemType system, string id, ApprovalActionRequest data, CancellationToken token);
        Task<FilesModel> GetFilesAsync(SystemType system, string id, CancellationToken token);
        /// <summary>
        /// Writes the file into a stream the caller supplies rather than returning its content, and
        /// the autoCloseStream flag is passed along with it.
        /// </summary>
        Task DownloadFileAsync(SystemType system, string id, string fileName, Stream writeTo, bool autoCloseStream, CancellationToken token);
    }
}

/*
 * Contract for Blink orders: the nearest order, paged order lists, statuses, order files and
 * approvers, plus uploading and listing report files.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using DataModel.Responses.Blink;

namespace TalvoNex.Core.Logic.Interfaces {
    public interface IBlinkLogic {
        Task<BlinkOrder> GetNearestAsync(CancellationToken token);
        /// <summary>
        /// Paging comes from offset and limit. The date range and status ids default to null, so
        /// they are optional filters.
        /// </summary>
        Task<IEnumerable<BlinkOrder>> GetOrdersAsync(CancellationToken token, int offset, int limit, System.DateTime? dateStart = null, System.DateTime? dateEnd = null, IEnumerable<string> statusIds = null);
        Task<IEnumerable<BlinkOrderStatus>> GetStatusesAsync(CancellationToken token);
        Task<BlinkOrderFilesResponse> GetOrderFilesAsync(string orderId, string userId, CancellationToken token);
        Task GetFileAsync(string fileId, Stream writeTo, bool autoCloseStream, CancellationToken token);
        /// <summary>
        /// Each upload item is an IFile, which supplies a stream and a name. The order key here is
        /// the int oebsId, whereas GetReportFilesAsync takes oebsNumber as a string.
        /// </summary>
        Task UploadReportFilesAsync(IEnumerable<IFile> files, int oebsId, string employeeId, CancellationToken token);
        Task<IEnumerable<BlinkFile>> GetReportFilesAsync(string oebsNumber, string employeeId, CancellationToken token);
        Task<IEnumerable<BlinkOrderApprover>> GetOrderApproversAsync(string orderId, CancellationToken token);
    }
}

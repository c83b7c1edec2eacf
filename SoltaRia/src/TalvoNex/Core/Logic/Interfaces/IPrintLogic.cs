/*
 * Declares asynchronous printing calls for reading configuration, printing a file directly,
 * managing queued print jobs, starting them on a chosen printer by job id, and reading a print
 * process by its id.
 */
using DataModel.Responses.Print;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace TalvoNex.Core.Logic.Interfaces
{
	public interface IPrintLogic
	{
		Task<PrintConfigurationResponse> GetConfigurationAsync(CancellationToken token);
		Task<PrintStartResponse> PrintFileAsync(string printerName, IFile file, CancellationToken token);

		/// <summary>
		/// This obsolete attribute carries no message, unlike the others in these interfaces.
		/// </summary>
		[System.Obsolete]
		Task<IEnumerable<PrintJob>> UploadFilesAsync(IEnumerable<IFile> files, CancellationToken token);

		Task<IEnumerable<PrintJob>> GetPrintJobsAsync(CancellationToken token);

		Task DeletePrintJobAsync(int id, CancellationToken token);

		Task<PrintStartResponse> StartPrintAsync(string printer, IEnumerable<int> jobIds, CancellationToken token);

		Task<PrintProcessResponse> GetProcessAsync(string id, CancellationToken token);
	}
}

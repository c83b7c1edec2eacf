/*
 * Presents a downloadable attachment as a file picker item, describing the remote file by name and
 * size and keeping its download and worklog ids.
 */
using DataModel.Responses.ServiceDesk;
using SoltaRia.Definitions;
using SoltaRia.ViewModels.Common;

namespace SoltaRia.ViewModels.Services.ServiceDesk.Items
{
	public class ServiceDeskAttachmentFileItemViewModel : FilePickerViewModel
	{
		private readonly ServiceDeskAttachmentFile _source;

		public ServiceDeskAttachmentFileItemViewModel(ServiceDeskAttachmentFile source) : base(null, null, null)
		{
			_source = source;

			File = new UploadedFileModel(
				_source.Name,
				"remote",
				_source.Size);
		}

		public string DownloadId => _source.DownloadId;

		public string WorklogId => _source.WorklogId;
	}
}

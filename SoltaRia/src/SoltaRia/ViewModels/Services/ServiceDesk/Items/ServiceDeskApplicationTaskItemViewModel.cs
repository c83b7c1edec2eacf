/*
 * Exposes a task's id, name, worklog and reply flag, and takes the reply text from the worklog's
 * last entry.
 */
using System.Collections.Generic;
using System.Linq;
using DataModel.Responses.ServiceDesk;

namespace SoltaRia.ViewModels.Services.ServiceDesk.Items
{
	public class ServiceDeskApplicationTaskItemViewModel
	{
		private readonly ServiceDeskApplicationTask _source;

		public ServiceDeskApplicationTaskItemViewModel(ServiceDeskApplicationTask source)
		{
			_source = source;
		}

		public string Id => _source.Id;

		public string Name => _source.Name;

		public IEnumerable<ServiceDeskApplicationTaskWorklogItem> Worklog => _source.Worklog;

		public bool RequiresReply => _source.RequiresReply;

		/// <summary>
		/// A null or empty worklog gives a null reply text.
		/// </summary>
		public string ReplyDescription => _source.Worklog?.LastOrDefault()?.Description;
	}
}

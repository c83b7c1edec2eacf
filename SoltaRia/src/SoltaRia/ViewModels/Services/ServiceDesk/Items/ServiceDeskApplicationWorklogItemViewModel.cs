/*
 * Shapes one worklog entry as a chat bubble. Entries without an author login are treated as
 * support messages and placed at the start with one background; others go at the end with another.
 * Attached files become attachment view models at construction.
 */
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using DataModel.Responses.ServiceDesk;

namespace SoltaRia.ViewModels.Services.ServiceDesk.Items
{
	public class ServiceDeskApplicationWorklogItemViewModel
	{
		private readonly ServiceDeskApplicationTaskWorklogItem _source;

		public ServiceDeskApplicationWorklogItemViewModel(ServiceDeskApplicationTaskWorklogItem source)
		{
			_source = source;

			// Null attachments or a null file list leave the collection null rather than empty.
			AttachmentCollection = source.Attachments?.Files?.Select(attachment => new ServiceDeskAttachmentFileItemViewModel(attachment)).ToList();
		}

		public IEnumerable<ServiceDeskAttachmentFileItemViewModel> AttachmentCollection { get; }

		public string AuthorLogin => _source.AuthorLogin;

		public System.DateTime Created => _source.Created.ToLocalTime();

		public string Title => _source.Title;

		public string Description => _source.Description;

		public bool IsSupportAuthor => string.IsNullOrWhiteSpace(_source.AuthorLogin);

		public LayoutOptions Orientation => IsSupportAuthor ? LayoutOptions.Start : LayoutOptions.End;

		public Color BackgroundColor => IsSupportAuthor ? AppColor.PaleGray : AppColor.Tutu;
	}
}

/*
 * Wraps a popular service for display and attaches the background color of the section whose name
 * matches the service's section name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataModel.Responses.ServiceDesk;

namespace SoltaRia.ViewModels.Services.ServiceDesk.Items
{
	public class ServiceDeskPopularServiceItemViewModel : BaseViewModel
	{
		private readonly ServiceDeskPopularServiceResponse _source;
		private readonly IEnumerable<ServiceDeskSectionResponse> _sections;

		public ServiceDeskPopularServiceItemViewModel(ServiceDeskPopularServiceResponse source, IEnumerable<ServiceDeskSectionResponse> sections)
		{
			_source = source;
			_sections = sections;

			// The lookup runs once, at construction, and ignores case, so a section named "HR"
			// matches a service whose section is "hr". If sections is null or no name matches, the
			// color stays null.
			SectionBackgroundColor = _sections
				?.FirstOrDefault(section => section.Name.Equals(_source.SectionName, StringComparison.OrdinalIgnoreCase))
				?.BackgroundColor;
		}

		public string SectionBackgroundColor { get; }

		public string Id => _source.Id;
		public string Name => _source.Name;

		public string Section => _source.SectionName;
	}
}

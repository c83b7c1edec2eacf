/*
 * Chooses a data template for each list item: course items that carry a link get the link
 * template, and every other item gets the plain course template.
 */
using Xamarin.Forms;
using SoltaRia.ViewModels.Services.Compliance.ItemsViewModels;

namespace SoltaRia.Views.Services.Compliance {
	public class ComplianceCourseTemplateSelector : DataTemplateSelector {
		public DataTemplate CourseTemplate { get; set; }
		public DataTemplate CourseWithLinkTemplate { get; set; }
		protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
		{
			// The type test also matches subclasses, while a null item falls through to
			// CourseTemplate.
			return item is ComplianceCourseWithLinkItemViewModel
			? CourseWithLinkTemplate
			: CourseTemplate;
		}
	}
}

/*
 * Chooses a display template for each list item by its view model type: category items get
 * CategoryTemplate and service items get ServiceTemplate.
 */
using SoltaRia.ViewModels.Services.ServiceDesk.Items;
using Xamarin.Forms;
using System;

namespace SoltaRia.Views.Services.ServiceDesk;

public class ServiceDeskCategoryItemTemplateSelector: DataTemplateSelector
{
	public DataTemplate CategoryTemplate { get; set; }
	public DataTemplate ServiceTemplate { get; set; }

	/// <summary>
	/// Any other item, including null, throws NotSupportedException, so a bound collection may hold
	/// only these two view model types.
	/// </summary>
	protected override DataTemplate OnSelectTemplate(object item, BindableObject container) =>
		item switch
		{
			ServiceDeskCategoryItemViewModel  => CategoryTemplate,
			ServiceDeskServiceItemViewModel => ServiceTemplate,

			_ => throw new NotSupportedException()
		};
}

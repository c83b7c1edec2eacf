/*
 * Picks the display template for an easter-egg item from its content type. Html and Url content
 * share HtmlContentTemplate, and any other case returns null.
 */
using System;

using SoltaRia.ViewModels.EasterEggs;

using TalvoNex.Core.Services.Interfaces;

using Xamarin.Forms;

namespace SoltaRia.Views.EasterEggs;

public class EasterEggContentTemplateSelector : DataTemplateSelector
{
	#region Visuals

	public DataTemplate HtmlContentTemplate { get; set; }

	#endregion

	#region Services

	public IDebuggerService DebuggerService { get; set; }

	#endregion

	#region Base Overrides

	protected override DataTemplate? OnSelectTemplate(object? item, BindableObject? container)
	{
		DataTemplate? result = null;

		// The null-conditional chain sends null items, other item types, a null Item or a null
		// content type to the default branch.
		switch ((item as BaseEasterEggItemViewModel)?.Item?.ContentTypeEnum)
		{
			case DataModel.Enums.EasterEggs.EasterEggContentType.Html or DataModel.Enums.EasterEggs.EasterEggContentType.Url:
				result = HtmlContentTemplate;
				break;

			default:
				// Logs instead of throwing, so selection still returns null, and skips logging
				// when no DebuggerService is assigned.
				DebuggerService?.Log(new NotSupportedException($"{item?.GetType()?.FullName} not supported by {GetType()}"), nameof(OnSelectTemplate));
				break;
		}

		return result;
	}

	#endregion
}

/*
 * Chooses the custom or common feedback template for a hashtag group based on its first item's
 * IsCustomFeedback. Empty groups get the common template, and other item types throw.
 */
using System;
using System.Linq;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Karma
{
	public class KarmaFeedbackTemplateSelector : DataTemplateSelector
	{
		public DataTemplate CommonFeedbackTemplate { get; set; }
		public DataTemplate CustomFeedbackTemplate { get; set; }

		protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
		{
			if (item is KarmaHashtagViewModel vm) return vm.FirstOrDefault()?.IsCustomFeedback == true
				? CustomFeedbackTemplate
				: CommonFeedbackTemplate;

			throw new NotSupportedException();
		}
	}
}

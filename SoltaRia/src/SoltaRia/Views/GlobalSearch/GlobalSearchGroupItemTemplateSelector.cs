/*
 * Chooses the row view for each global search result: news entities get a news view, and all other
 * entity types get the general one. Because it is a markup extension that returns itself, XAML can
 * use it inline.
 */
using System;
using System.Reactive.Subjects;
using DataModel.Search;
using SoltaRia.ViewModels.GlobalSearch;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.GlobalSearch
{
    public class GlobalSearchGroupItemTemplateSelector: DataTemplateSelector, IMarkupExtension
    {
        /// <summary>
        /// These templates are static, so every selector instance hands out the same two template
        /// objects.
        /// </summary>
        private static readonly DataTemplate GlobalSearchGroupItemViewTemplate =
            new DataTemplate(typeof(GlobalSearchGroupItemView));
        
        private static readonly DataTemplate GlobalSearchGroupItemNewsViewTemplate =
            new DataTemplate(typeof(GlobalSearchGroupItemNewsView));

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
        
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // Items of any other type throw, so the bound list must hold only these view models.
            if (!(item is GlobalSearchEntityViewModel viewModel))
            {
                throw new NotSupportedException();
            }

            if (viewModel.EntityType == SearchEntityType.News)
            {
                return GlobalSearchGroupItemNewsViewTemplate;
            }

            return GlobalSearchGroupItemViewTemplate;
        }

    }
}

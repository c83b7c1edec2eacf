/*
 * Holds a XAML-compiled page whose constructor only loads its markup, and a selector choosing
 * between two comment templates by nesting level.
 */
using System;
using SoltaRia.ViewControls.Base;
using Xamarin.Forms.Xaml;


namespace SoltaRia.Views.News.Details {

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditComment : BasePage {
        public EditComment() {
            InitializeComponent();
        }
    }


    public class NewsCommentTemplateSelector : Xamarin.Forms.DataTemplateSelector {
        public Xamarin.Forms.DataTemplate FirstLevelTemplate { get; set; }
        public Xamarin.Forms.DataTemplate SecondLevelTemplate { get; set; }

        protected override Xamarin.Forms.DataTemplate OnSelectTemplate(object item, Xamarin.Forms.BindableObject container) {
            var viewModel = item as ViewModels.News.Items.NewsCommentItemViewModel;

            // Null or any other type throws here, so the cast above is never null when read below.
            if (item is not ViewModels.News.Items.NewsCommentItemViewModel)
                throw new ArgumentException("Not expected object type for NewsCommentTemplateSelector");

            // Upper-level comments get FirstLevelTemplate; all others get SecondLevelTemplate.
            return viewModel.IsUpperLevelComment ? FirstLevelTemplate : SecondLevelTemplate;
        }
    }


}

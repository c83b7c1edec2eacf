/*
 * Builds the page's XAML only on the first InitializePageComponent call, then scrolls the news
 * list to the item sent with the view model's scroll-to-top message; the empty constructor means
 * newsListView exists only after that call.
 */
using System;
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.News;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SoltaRia.Definitions.Interfaces;


namespace SoltaRia.Views.News
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NewsContentPage : BasePage, ITabPageView
    {
        private bool _isInitialized;

        public void InitializePageComponent()
        {
            // Later calls stop here, so the XAML is built and the message handler subscribed only
            // once.
            if (_isInitialized) return;

            InitializeComponent();

            _isInitialized = true;

            MessagingCenter.Subscribe<NewsViewModel, NewsItemViewModel>(this,
                nameof(NewsViewModel.NewsShouldBeScrolledToTop), (sender, firstNews) =>
                {
                    newsListView.ScrollTo(firstNews, ScrollToPosition.End, false);
                });
        }
        
        public NewsContentPage()
        {
        }
    }
}

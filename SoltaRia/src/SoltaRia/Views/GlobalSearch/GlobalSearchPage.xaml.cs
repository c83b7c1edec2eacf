using SoltaRia.ViewModels.GlobalSearch;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.GlobalSearch
{
    /// <summary>
    /// Страница глобального поиска.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GlobalSearchPage
    {
        /// <summary>
        /// Инициализация экземпляра <see cref="GlobalSearchPage"/>.
        /// </summary>
        public GlobalSearchPage()
        {
            // Creates searchBar, which OnAppearing uses.
            InitializeComponent();
        }

        /// <inheritdoc cref="OnAppearing"/>
        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Focus moves to the search field on every appearance, including returns to this page.
            searchBar.Focus();
        }
    }
}

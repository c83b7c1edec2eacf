/*
 * Drives a product details page. The product comes from the navigation link, and its code keys
 * every server call. Each time the page appears, and on refresh, the details are loaded through a
 * registry policy. The attributes are then split into category tabs, and only the selected tab's
 * attributes are listed. The toolbar has a share item, plus a favourite star for products the user
 * does not own. Toggling the star calls the server, flips the local mark and rebuilds the toolbar,
 * so Prepare must have set Product before any of these run.
 */
using DataModel.Responses.PpInfo;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services;
using SoltaRia.Services.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.ViewControls.Base;
using ReactiveUI.Fody.Helpers;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using TalvoNex.Extensions;
using TalvoNex.Extensions.Mobile;

namespace SoltaRia.ViewModels.Services.PpInfo
{
    /// <summary>
    /// Модель представления страницы деталей продукта
    /// </summary>
    public class PpInfoProductDetailsViewModel : PageVM
    {
        private readonly TalvoNex.Core.Logic.Interfaces.IPpInfoLogic _ppInfoLogic;
        /// <summary>
        /// Supplies the async policy used around both the details load and the name search.
        /// </summary>
        private readonly Polly.Registry.IReadOnlyPolicyRegistry<string> _policyRegistries;

        private readonly ICommand _shareCommand;
        private readonly ICommand _toggleFavouriteCommand;

        public PpInfoProductDetailsViewModel(INavigationService navigationService,
                                             IDialogService dialogService,
                                             IDebuggerService debuggerService,
                                             IAnalyticsService analyticsService,
                                             TalvoNex.Core.Logic.Interfaces.IPpInfoLogic ppInfoLogic,
                                             Polly.Registry.IReadOnlyPolicyRegistry<string> policyRegistries,
                                             IXamarinEssentialsShareWrapper shareWrapper,
                                             ILinkHandlerService linkHandlerService)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            _ppInfoLogic = ppInfoLogic;
            _policyRegistries = policyRegistries;

            // Refresh reuses the same loader that OnAppearing starts, so both paths rebuild tabs
            // and attributes the same way.
            RefreshCommand = BuildPageVmCommand(UpdateProductInfoAsync);

            // The tab control has already set SelectedCategoryIndex, so only the list is rebuilt.
            TabSelectedCommand = new Command(UpdateAttributes);

            // The tapped employee's login is passed as the parameter of the employee details page.
            EmployeeTapCommand = BuildPageVmCommand<string>(login =>
                NavigationService.NavigateAsync(PageType.EmployeeDetailsPage, login));

            // Opening a link is tied to the page's CancellationToken.
            OpenLinkCommand = BuildPageVmCommand<string>(url => linkHandlerService.OpenUriAsync(url, CancellationToken));

            // The loaded details carry the share link; before they arrive the list item's link is
            // shared.
            _shareCommand = BuildPageVmCommand(() => shareWrapper.RequestAsync(new ShareTextRequest
            {
                Title = ProductInfo?.ProductName ?? Product?.ProductName,
                Uri = ProductInfo?.ShareLink ?? Product?.ShareLink
            }));

            // The server switches the favourite mark of the product; the star is then redrawn.
            _toggleFavouriteCommand = BuildPageVmCommand(async () =>
            {
                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    await _ppInfoLogic.SetFavouriteProductAsync(Product.Code, CancellationToken);
                    // Flips only the local mark: true becomes false, and false or null becomes
                    // true.
                    Product.IsFavourite = Product.IsFavourite != true;
                    // The toolbar is rebuilt so the star icon and its tint match the new mark.
                    await UpdateToolbarItems();
                }).IfChangePageState(false).IfShowSnackbar(true), this);
            });
        }

        /// <summary>
        /// Обновление
        /// </summary>
        public ICommand RefreshCommand { get; }

        /// <summary>
        /// Выбран таб
        /// </summary>
        public ICommand TabSelectedCommand { get; }

        /// <summary>
        /// Команда при нажатии на аккаунта менеджера
        /// </summary>
        public ICommand EmployeeTapCommand { get; set; }

        /// <summary>
        /// Команда при нажатии на ссылку
        /// </summary>
        public ICommand OpenLinkCommand { get; set; }

        /// <summary>
        /// Коллекция атрибутов в выбранной категории
        /// </summary>
        [Reactive]
        public ObservableCollection<PpInfoProductAttributeItemViewModel> TabAttributesCollection { get; private set; }

        /// <summary>
        /// Коллекция категорий атрибутов
        /// </summary>
        [Reactive]
        public ObservableCollection<BaseTabsControlOption> CategoriesCollection { get; private set; }

        /// <summary>
        /// Сервис как вставленный на странице
        /// </summary>
        public PpInfoProductDescription Product { get; private set; }

        /// <summary>
        /// Информация об услуге
        /// </summary>
        [Reactive]
        public PpInfoProduct ProductInfo { get; private set; }

        /// <summary>
        /// Выбраный индекс таба
        /// </summary>
        [Reactive]
        public int SelectedCategoryIndex { get; set; }

        /// <summary>
        /// Инициализация модели представления
        /// </summary>
        /// <param name="parameter">Параметр для настройки</param>
        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);
            // Any parameter other than a PpInfoProductDetailsVmLink is rejected with an
            // ArgumentException.
            if (parameter is not PpInfoProductDetailsVmLink link)
            {
                throw new ArgumentException();
            }

            // Every later server call reads Code from this product.
            this.Product = link.FavouriteProduct;
            this.UpdateToolbarItems();
        }

        /// <summary>
        /// Метод вызывается при показе модели
        /// </summary>
        /// <returns>Задача</returns>
        public override Task OnAppearing()
        {
            this.UpdateProductInfoAsync();

            // Details reload on every appearance, but the base appearing logic runs only until
            // PageDidAppear is set.
            return this.PageDidAppear ? Task.CompletedTask : base.OnAppearing();
        }

        private async Task UpdateToolbarItems()
        {
            var toolbarItems = new ObservableCollection<TalvoNex.Core.Components.ViewControls.Base.BaseToolbarItem>();

            // Owners get no favourite star; the share item is added in every case and always comes
            // last.
            if (!this.Product.IsOwner)
            {
                // The favourites list is fetched only while IsFavourite is still null, and codes
                // are compared ignoring case. For example, code "ab1" matches a favourite "AB1"
                // and sets the mark to true. Later calls reuse the stored value.
                this.Product.IsFavourite ??= (await _ppInfoLogic.GetFavouritesAsync(this.CancellationToken)).Any(product => this.Product.Code.Equals(product.Code, StringComparison.OrdinalIgnoreCase));
                var favouriteIcon = this.Product.IsFavourite == true ? AppSvgImage.IcStar : AppSvgImage.IcStarOutlined;
                favouriteIcon.SetTintColor(this.Product.IsFavourite == true ? AppColor.Saffron : AppColor.Navy);
                toolbarItems.Add(new TalvoNex.Core.Components.ViewControls.Base.BaseToolbarItem(favouriteIcon) { Command = this._toggleFavouriteCommand });
            }

            toolbarItems.Add(new TalvoNex.Core.Components.ViewControls.Base.BaseToolbarItem(AppSvgImage.IcShare) { Command = this._shareCommand });
            this.ToolbarItems = toolbarItems;
        }

        private void UpdateAttributes()
        {
            // Keeps the attributes whose GroupName equals the selected tab's text, using a
            // case-sensitive comparison. For example, with tabs General and Pricing and index 1,
            // only Pricing attributes are listed. Without loaded details the list becomes null.
            this.TabAttributesCollection = this.ProductInfo?.Attributes.Where(attribute => attribute.GroupName.Equals(this.CategoriesCollection[this.SelectedCategoryIndex].Text)).Select(attr => new PpInfoProductAttributeItemViewModel(attr)).ToObservableCollection();
        }

        private async Task UpdateProductInfoAsync()
        {
            // The page shows Loading for the whole load and goes back to Default once the handled
            // task has finished.
            this.State = PageStateType.Loading;

            await this.ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                // The details request runs inside the policy registered under this key and
                // receives the policy's cancellation token.
                this.ProductInfo = await this._policyRegistries.Get<Polly.IAsyncPolicy>("WaitAndRetry3TimesExp").ExecuteAsync(cancel => this._ppInfoLogic.GetProductDetailsAsync(this.Product.Code, cancel), this.CancellationToken);
                // The old attribute list is cleared before the tabs change, so rows from the
                // previous load are never shown under the new tabs.
                this.TabAttributesCollection = new ObservableCollection<PpInfoProductAttributeItemViewModel>();
                // Makes one tab per distinct GroupName, in the order each group first appears in
                // the attributes.
                this.CategoriesCollection = this.ProductInfo.Attributes.GroupBy(attr => attr.GroupName).Select(group => new BaseTabsControlOption() { Text = group.Key }).ToObservableCollection();
                // Filters by the current SelectedCategoryIndex, which keeps its value from any
                // earlier load.
                this.UpdateAttributes();

                // A product with no name is replaced by the search match with the same code,
                // ignoring case. If nothing matches, Product is kept as it is.
                if (this.Product.ProductName.IsNullOrEmpty())
                {
                    // The search goes through the same registry policy as the details request.
                    // Results with a null code never match.
                    this.Product = (await this._policyRegistries.Get<Polly.IAsyncPolicy>("WaitAndRetry3TimesExp").ExecuteAsync(cancel => this._ppInfoLogic.SearchProductsAsync(this.Product.Code, cancel), this.CancellationToken)).FirstOrDefault(product => product.Code?.Equals(this.Product.Code, StringComparison.OrdinalIgnoreCase) ?? false) ?? this.Product;
                }
            }).IfChangePageState(false).IfShowSnackbar(true), this);

            this.State = PageStateType.Default;
        }
    }
}

/*
 * Loads the employee's discounts and promo codes on the first appearance and keeps the full
 * discount array in memory. Category tabs come from the distinct discount categories, after a
 * leading all-categories tab. FilterDiscounts rebuilds the grouped list from that array whenever
 * the search text or tab index changes, throttled to 300 ms. Tapping a discount fetches its HTML
 * details and opens them in a web view page. Tapping a promo code runs its action through
 * Xamarin.Essentials, after a confirmation dialog when one is set.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DataModel.Sales;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.News.Items;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.News
{
    /// <summary>
    /// Discounts and promo codes of the employee: discounts by category with a search, promo codes as cards.
    /// </summary>
    public class DiscountsViewModel : PageVM
    {
        /// <summary>
        /// Label of the first tab. Index 0 means no category filter in FilterDiscounts, whatever
        /// this text is.
        /// </summary>
        private const string ALL_CATEGORIES = "Все";

        private readonly ISalesLogic _salesLogic;
        private readonly ICommand _discountTapCommand;
        private readonly ICommand _promoCodeTapCommand;

        /// <summary>
        /// Both arrays start empty, so the throttled FilterDiscounts can run before loading
        /// finishes without null checks.
        /// </summary>
        private DiscountResponse[] _discounts = Array.Empty<DiscountResponse>();
        private string[] _categories = Array.Empty<string>();

        public DiscountsViewModel(
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            ISalesLogic salesLogic)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            _salesLogic = salesLogic;

            // Both tap commands are built once and shared by every item view model created later.
            _discountTapCommand = BuildPageVmCommand<DiscountItemViewModel>(OpenDiscountAsync);
            _promoCodeTapCommand = BuildPageVmCommand<PromoCodeItemViewModel>(item => RunPromoCodeActionAsync(item.PromoCode));

            // A new text or category rebuilds the shown list from the loaded discounts.
            this.WhenAnyValue(vm => vm.SearchText, vm => vm.SelectedCategoryIndex)
                .Throttle(TimeSpan.FromMilliseconds(300))
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(_ => FilterDiscounts());
        }

        #region -- Public properties --

        [Reactive]
        public string SearchText { get; set; }

        [Reactive]
        public int SelectedCategoryIndex { get; set; }

        [Reactive]
        public ObservableCollection<BaseTabsControlOption> CategoriesCollection { get; private set; }

        [Reactive]
        public ObservableCollection<DiscountGroupViewModel> DiscountsCollection { get; private set; }

        [Reactive]
        public ObservableCollection<PromoCodeItemViewModel> PromoCodesCollection { get; private set; }

        [Reactive]
        public bool HasAnyDiscounts { get; private set; }

        [Reactive]
        public bool HasAnyPromoCodes { get; private set; }

        #endregion

        #region -- Overrides --

        public override async Task OnAppearing()
        {
            // Only the first appearance loads data; later returns keep the lists already loaded.
            if (!PageDidAppear)
            {
                State = PageStateType.Loading;

                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    // A null response counts as no discounts, so the rest of the block works on an
                    // empty array.
                    _discounts = (await _salesLogic.GetDiscountsAsync(cancellationToken: CancellationToken))?.ToArray()
                                 ?? Array.Empty<DiscountResponse>();
                    // Distinct keeps first-seen order. Example: categories Food, Travel, Food and
                    // one empty give tabs for all, Food and Travel at indices 0, 1 and 2.
                    _categories = new[] { ALL_CATEGORIES }
                        .Concat(_discounts.Select(discount => discount.Category).Where(category => !string.IsNullOrEmpty(category)).Distinct())
                        .ToArray();
                    CategoriesCollection = _categories
                        .Select((category, index) => new BaseTabsControlOption { Text = category, TabIndex = index })
                        .ToObservableCollection();
                    // Reflects the whole loaded set, not the filtered result, so an empty search
                    // result still counts as having discounts.
                    HasAnyDiscounts = _discounts.Any();
                    // Called directly so the list shows without waiting for the throttled
                    // subscription.
                    FilterDiscounts();

                    // Promo codes are fetched after discounts, in sequence. If the discounts call
                    // throws, the block stops before reaching this line.
                    PromoCodesCollection = ((await _salesLogic.GetPromoCodesAsync(CancellationToken)) ?? Enumerable.Empty<PromoCodeResponse>())
                        .Select(promoCode => new PromoCodeItemViewModel(promoCode, _promoCodeTapCommand))
                        .ToObservableCollection();
                    HasAnyPromoCodes = PromoCodesCollection.Any();

                    State = PageStateType.Default;
                }), this);
            }

            await base.OnAppearing();
        }

        #endregion

        #region -- Private helpers --

        /// <summary>
        /// Discounts of the selected category (all for the first tab) whose title or cities contain the
        /// search text, grouped by their type.
        /// </summary>
        private void FilterDiscounts()
        {
            // Index 0, a negative index, or one past the loaded tabs gives null, which means every
            // category. Example: with tabs all, Food and Travel, index 2 keeps Travel only.
            var category = SelectedCategoryIndex > 0 && SelectedCategoryIndex < _categories.Length
                ? _categories[SelectedCategoryIndex]
                : null;

            // Search is a case-insensitive substring match on title or cities; a null field fails
            // its test. Groups are keyed by Type, falling back to Category and then an empty
            // string, and keep the first-seen order of their keys.
            DiscountsCollection = _discounts
                .Where(discount => category == null || discount.Category == category)
                .Where(discount => string.IsNullOrWhiteSpace(SearchText)
                                   || discount.Title?.IndexOf(SearchText, StringComparison.OrdinalIgnoreCase) >= 0
                                   || discount.Cities?.IndexOf(SearchText, StringComparison.OrdinalIgnoreCase) >= 0)
                .GroupBy(discount => discount.Type ?? discount.Category ?? string.Empty)
                .Select(group => new DiscountGroupViewModel(group.Key,
                    group.Select(discount => new DiscountItemViewModel(discount, _discountTapCommand)).ToObservableCollection()))
                .ToObservableCollection();
        }

        private async Task OpenDiscountAsync(DiscountItemViewModel item)
        {
            // The details arrive as HTML and are shown through an HtmlWebViewSource titled with
            // the item's title.
            var html = await _salesLogic.GetDiscountDetailsAsync(item.Id, CancellationToken);

            await NavigationService.NavigateAsync(PageType.WebViewPage,
                new WebViewVMLink(new HtmlWebViewSource { Html = html }) { Title = item.Title });
        }

        /// <summary>
        /// Runs the promo code's action (copy, SMS, call, link or e-mail; parameters: code or
        /// address first, then subject/text), after the confirmation
        /// dialog when the promo code has one.
        /// </summary>
        private async Task RunPromoCodeActionAsync(PromoCodeResponse promoCode)
        {
            // Declining the dialog returns without running any action. The accept button falls
            // back to a default label when none is given.
            if (!string.IsNullOrEmpty(promoCode.ActionDialogText)
                && !await DialogService.DisplayAlert(promoCode.Title, promoCode.ActionDialogText, promoCode.ActionDialogAcceptText ?? "Да", "Отмена"))
            {
                return;
            }

            // Missing parameters become an empty array, so FirstOrDefault and ElementAtOrDefault
            // below yield null instead of throwing.
            var parameters = promoCode.ActionParameters ?? Array.Empty<string>();
            // Action types without a case here do nothing.
            switch (promoCode.ActionType)
            {
                case PromoCodeActionType.Copy:
                    await Clipboard.SetTextAsync(parameters.FirstOrDefault());
                    DialogService.ShowSnackbar("Промокод скопирован");
                    break;
                case PromoCodeActionType.Sms:
                    await Sms.ComposeAsync(new SmsMessage
                    {
                        Recipients = new List<string> { parameters.FirstOrDefault() },
                        Body = parameters.ElementAtOrDefault(1)
                    });
                    break;
                case PromoCodeActionType.Dialer:
                    PhoneDialer.Open(parameters.FirstOrDefault());
                    break;
                case PromoCodeActionType.Url:
                    await Browser.OpenAsync(parameters.FirstOrDefault(), new BrowserLaunchOptions());
                    break;
                case PromoCodeActionType.Email:
                    // Email.ComposeAsync takes subject, body and then recipients. Because the
                    // address is first in the array, the arguments are passed as index 1, index 2,
                    // then index 0.
                    await Email.ComposeAsync(parameters.ElementAtOrDefault(1), parameters.ElementAtOrDefault(2), parameters.FirstOrDefault());
                    break;
            }
        }

        #endregion
    }
}

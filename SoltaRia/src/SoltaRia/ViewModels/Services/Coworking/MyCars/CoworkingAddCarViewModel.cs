/*
 * Drives a page where the user picks a car model and enters a licence plate, then registers the
 * car through the coworking logic and returns to the previous page. Picking a model loads the
 * model list and opens a searchable list page; tapping an item there sets SelectedCarModel and
 * navigates back. Each change to the model or the plate re-raises IsValid, and its getter also
 * refreshes CarNumberError. Prepare must receive the reservation link before ContinueCommand runs,
 * because the new car is written into that link for the calling page to read.
 */
using DataModel.Coworking;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Builders;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Common;
using SoltaRia.Views.Common;
using Polly;
using Polly.Registry;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Input;
using Xamarin.Forms;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using SoltaRia.Definitions.ViewModelLinking;
using System.Collections.ObjectModel;

namespace SoltaRia.ViewModels.Services.Coworking.MyCars
{
    public class CoworkingAddCarViewModel : PageVM
    {
        /// <summary>
        /// Accepts one of twelve Cyrillic letters, three digits, two more such letters and a two-
        /// or three-digit region, e.g. "А123ВС77". The lookbehind after the digits rejects "000",
        /// so "А000ВС77" fails.
        /// </summary>
        private const String CAR_LICENSE_PLATE_PATTERN = @"^[АВЕКМНОРСТУХ]\d{3}(?<!000)[АВЕКМНОРСТУХ]{2}\d{2,3}$";

        /// <summary>
        /// Set only in Prepare; ContinueCommand stores the created car here.
        /// </summary>
        private CoworkingReservationPromptVmLink _link;

        public ICommand SelectCarModelCommand { get; }

        public ICommand ContinueCommand { get; }

        [Required]
        [Reactive] public CarModel SelectedCarModel { get; set; }

        [Required]
        [Reactive] public String CarNumber { get; set; }

        [Reactive] public String CarNumberError { get; private set; }

        public CoworkingAddCarViewModel(
            INavigationService navigationService, IDialogService dialogService,
            IDebuggerService debuggerService, IAnalyticsService analyticsService,
            ICoworkingLogic coworkingLogic, IReadOnlyPolicyRegistry<String> policies)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            this.State = PageStateType.Default;

            // for page normal behavior

            this.SelectCarModelCommand = this.BuildPageVmCommand(async () =>
            {
                var exceptionManagement = new ViewModelPerformableAction(async () =>
                {
                    // The retry policy wraps the cache policy, so retry is the outer layer. A
                    // cached result skips GetAllCarModelsAsync, and a failing fetch is retried by
                    // the outer policy.
                    var carModels = await policies.Get<IAsyncPolicy>("WaitAndRetry3TimesExp")
                    .WrapAsync(policies.Get<IAsyncPolicy>("Cache2Hours"))
                    .ExecuteAsync(
                        (context, token) => coworkingLogic.GetAllCarModelsAsync(token),
                        PolicyContextBuilder.GetAllCarModelsAsyncContext(),
                        this.CancellationToken);

                    await this.NavigationService.NavigateAsync(PageType.ShowAll, new ShowAllVMLink(
                            new ObservableCollection<BaseViewModel>(carModels.Select(carModel =>
                                new ShowAllItemViewModel<CarModel>(carModel, carModel.Name)
                                {
                                    TapCommand = new Command<ShowAllItemViewModel<CarModel>>(async item =>
                                    {
                                        // Setting the model triggers the WhenAnyValue
                                        // subscription, so IsValid is re-raised before the page
                                        // goes back.
                                        this.SelectedCarModel = item.Parameter;
                                        await this.NavigationService.NavigateBackAsync(animated: true);
                                    })
                                })),
                            new DataTemplate(() => new ViewCell()
                            {
                                View = new ShowAllItemView()
                            }))
                        {
                            Title = "Марка автомобиля",
                            HasSearch = true,
                            Placeholder = "Lada, Toyota, BMW",
                            SearchAction = async (String searchText, IEnumerable<BaseViewModel> enumerable, CancellationTokenSource token) =>
                            {
                                // Blank or whitespace search text returns no items without calling
                                // the service. A null service result becomes an empty list through
                                // the null-conditional chain below.
                                var foundCarModels = String.IsNullOrWhiteSpace(searchText) ? Enumerable.Empty<CarModel>() : await coworkingLogic.SearchCarModelsAsync(searchText, token.Token);

                                return foundCarModels?.Select(carModel => new ShowAllItemViewModel<CarModel>(carModel, carModel.Name)
                                {
                                    TapCommand = new Command<ShowAllItemViewModel<CarModel>>(async item =>
                                    {
                                        this.SelectedCarModel = item.Parameter;
                                        await this.NavigationService.NavigateBackAsync(animated: true);
                                    })
                                })?.ToList() ?? new List<ShowAllItemViewModel<CarModel>>();
                            }
                        });
                })
                .IfChangePageState(false)
                .IfShowSnackbar(true);

                // MinorLoading is shown while the handler runs the action, and Default is set
                // again once the handler returns.
                this.State = PageStateType.MinorLoading;

                await this.ExceptionHandler.PerformCatchableTask(exceptionManagement, this);

                this.State = PageStateType.Default;
            });

            this.ContinueCommand = this.BuildPageVmCommand(async () =>
            {
                var exceptionManagement = new ViewModelPerformableAction(async () =>
                {
                    // Reached only when IsValid passes as the command's can-execute check, which
                    // requires a selected model and a plate matching the pattern.
                    this._link.NewCar = await coworkingLogic.AddCarAsync(this.SelectedCarModel.Id, this.CarNumber, this.CancellationToken);

                    await this.NavigationService.NavigateBackAsync(animated: true);
                })
                .IfChangePageState(false)
                .IfShowSnackbar(true);

                this.State = PageStateType.MinorLoading;

                await this.ExceptionHandler.PerformCatchableTask(exceptionManagement, this);

                this.State = PageStateType.Default;

            }, () => this.IsValid);

            // Re-raising IsValid on every change makes its getter run again, so the command state
            // and the plate error text follow the input.
            this.WhenAnyValue(vm => vm.SelectedCarModel, vm => vm.CarNumber)
                .Subscribe(_ => this.OnPropertyChanged(nameof(this.IsValid)));

            // Strips spaces and upper-cases the plate, e.g. "а 123 вс 77" becomes "А123ВС77". The
            // assignment fires this subscription again, but the second pass yields the same
            // string, so no further change is raised.
            this.WhenAnyValue(vm => vm.CarNumber).Subscribe(_ => this.CarNumber = this.CarNumber?.Replace(" ", String.Empty).Trim().ToUpper());
        }

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            // Any other parameter type, including null, throws, so _link is never left unset after
            // Prepare.
            if (!(parameter is CoworkingReservationPromptVmLink link))
            {
                throw new ArgumentException();
            }

            this._link = link;
        }

        /// <summary>
        /// The getter has a side effect: it sets CarNumberError as it validates. The plate is
        /// checked before the model, so a wrong plate shows its message even when no model is
        /// selected yet.
        /// </summary>
        public override Boolean IsValid
        {
            get
            {
                if (String.IsNullOrWhiteSpace(this.CarNumber))
                {
                    // An empty plate is invalid but shows no error, so a fresh form shows no error
                    // message.
                    this.CarNumberError = null;

                    return false;
                }

                var isMatchCarNumberPolicy = Regex.IsMatch(this.CarNumber, CAR_LICENSE_PLATE_PATTERN, RegexOptions.Compiled);

                if (isMatchCarNumberPolicy == false)
                {
                    this.CarNumberError = "Номер авто должен соответствовать шаблону А000АА00 или А000АА000 на кириллице";

                    return false;
                }

                // Cleared once the plate matches; a missing model then only makes the form invalid
                // without any message.
                this.CarNumberError = null;

                if (this.SelectedCarModel == null)
                {
                    return false;
                }

                return true;
            }
        }
    }
}

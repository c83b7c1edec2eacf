/*
 * Builds a courier order form and sends it as a single create request. The first appearance loads
 * the nearest send date and the catalogue of good types, then adds one good whose type choices are
 * copied from that catalogue. Addresses and contact persons are chosen on a shared searchable list
 * page. Each picker gets a callback that sets the form fields when an item is tapped, and then
 * navigates back. Continue collects all the fields into one parcel holding every good.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DataModel.Directory2;
using DataModel.Requests.Teleport;
using DataModel.Responses.Geo;
using DataModel.Responses.Teleport;
using FFImageLoading.Svg.Forms;
using ReactiveUI.Fody.Helpers;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Common;
using SoltaRia.ViewModels.Directory;
using SoltaRia.ViewModels.Services.Teleport.Items;
using SoltaRia.Views.Common;
using SoltaRia.Views.Directory.View;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.Teleport
{
    /// <summary>
    /// New courier order: addresses, date, goods, extra services and both contact persons.
    /// </summary>
    public class TeleportCreateOrderViewModel : PageVM
    {
        private readonly ITeleportLogic _teleportLogic;
        private readonly IGeoLogic _geoLogic;
        private readonly IDirectoryLogic2 _directoryLogic;

        /// <summary>
        /// Each good gets its own copies of these types, so the goods' type selections are
        /// independent. Until OnAppearing loads the list it is empty, and a good added then would
        /// have no types.
        /// </summary>
        private IReadOnlyList<TeleportBaseGoodResponse> _goodTypes = Array.Empty<TeleportBaseGoodResponse>();

        public TeleportCreateOrderViewModel(
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            ITeleportLogic teleportLogic,
            IGeoLogic geoLogic,
            IDirectoryLogic2 directoryLogic)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            _teleportLogic = teleportLogic;
            _geoLogic = geoLogic;
            _directoryLogic = directoryLogic;

            // One picker serves both addresses; the callback decides which property the chosen
            // address fills.
            SelectStartAddressCommand = BuildPageVmCommand(() => SelectAddressAsync(address => StartAddress = address));
            SelectFinishAddressCommand = BuildPageVmCommand(() => SelectAddressAsync(address => FinishAddress = address));
            SelectDateCommand = BuildPageVmCommand(async () =>
            {
                // The popup gets the current Date and today's date. A cancelled popup returns
                // null, so the previous Date is kept.
                var date = await NavigationService.AlertPopupAsync<DateTime?>(PageType.CalendarDialogPage,
                    new CalendarDialogVmLink(Date, DateTime.Now.Date, null));

                Date = date ?? Date;
            });
            AddGoodCommand = new Command(() => AddGood());
            // Goods are removed by reference.
            DeleteGood = new Command<TeleportGoodInfoModel>(good => Goods.Remove(good));
            // A type instance belongs to one good only, so this finds that good and makes the
            // selection single-choice within it. With types A (selected), B and C, tapping C sets
            // A and B to false and C to true.
            SelectGoodTypeCommand = new Command<TeleportGoodTypeModel>(type =>
            {
                foreach (var other in Goods.Where(good => good.Types.Contains(type)).SelectMany(good => good.Types))
                {
                    other.IsSelected = other == type;
                }
            });
            // Only name, phones and email are copied from the chosen employee; the organization
            // stays as typed.
            SelectParticipantFrom = BuildPageVmCommand(() => SelectParticipantAsync(user =>
            {
                ParticipantFromName = user.FullName;
                ParticipantFromPhone = user.Phone;
                ParticipantFromAdditionalPhone = user.IntPhone;
                ParticipantFromEmail = user.Email;
            }));
            SelectParticipantTo = BuildPageVmCommand(() => SelectParticipantAsync(user =>
            {
                ParticipantToName = user.FullName;
                ParticipantToPhone = user.Phone;
                ParticipantToAdditionalPhone = user.IntPhone;
                ParticipantToEmail = user.Email;
            }));
            ContinueCommand = BuildPageVmCommand(CreateOrderAsync);
        }

        #region -- Public properties --

        public ICommand SelectStartAddressCommand { get; }

        public ICommand SelectFinishAddressCommand { get; }

        public ICommand SelectDateCommand { get; }

        public ICommand AddGoodCommand { get; }

        public ICommand DeleteGood { get; }

        public ICommand SelectGoodTypeCommand { get; }

        public ICommand SelectParticipantFrom { get; }

        public ICommand SelectParticipantTo { get; }

        public ICommand ContinueCommand { get; }

        public ObservableCollection<TeleportGoodInfoModel> Goods { get; } = new();

        [Reactive] public GeoAddress StartAddress { get; set; }

        [Reactive] public GeoAddress FinishAddress { get; set; }

        [Reactive] public DateTime? Date { get; set; }

        [Reactive] public bool NeedDocumentsReturn { get; set; }

        [Reactive] public bool NeedMovers { get; set; }

        [Reactive] public bool NeedPacking { get; set; }

        [Reactive] public bool NeedSpecialTransport { get; set; }

        [Reactive] public string ParticipantFromName { get; set; }

        [Reactive] public string ParticipantFromPhone { get; set; }

        [Reactive] public string ParticipantFromAdditionalPhone { get; set; }

        [Reactive] public string ParticipantFromEmail { get; set; }

        [Reactive] public string ParticipantFromOrganization { get; set; }

        [Reactive] public string ParticipantToName { get; set; }

        [Reactive] public string ParticipantToPhone { get; set; }

        [Reactive] public string ParticipantToAdditionalPhone { get; set; }

        [Reactive] public string ParticipantToEmail { get; set; }

        [Reactive] public string ParticipantToOrganization { get; set; }

        [Reactive] public string Comment { get; set; }

        [Reactive] public bool IsButtonLoading { get; private set; }

        #endregion

        #region -- Overrides --

        public override async Task OnAppearing()
        {
            // The pickers push other pages, so this runs again on return. Exiting early keeps what
            // was entered, and also skips the base call on later appearances.
            if (PageDidAppear)
            {
                return;
            }

            await base.OnAppearing();

            State = PageStateType.Loading;

            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                var sendDate = await _teleportLogic.GetNearestSendDateAsync(CancellationToken);
                // A null goods response becomes an empty catalogue.
                _goodTypes = (await _teleportLogic.GetGoodsInfoAsync(CancellationToken))?.ToList() ?? new List<TeleportBaseGoodResponse>();

                // Only the date part of the nearest send date is kept; without a send date, Date
                // is null.
                Date = sendDate?.Date;
                // The first good is added after the catalogue has loaded, so it gets type choices.
                AddGood();

                State = PageStateType.Default;
            }).IfShowSnackbar(false)
              .IfChangePageState(), this);
        }

        #endregion

        #region -- Private helpers --

        private void AddGood()
        {
            // CanDelete is computed before the Add, so it is false only when the list is still
            // empty. The first type is preselected, and an empty icon string gives no icon.
            Goods.Add(new TeleportGoodInfoModel
            {
                // The first good of an order can't be removed.
                CanDelete = Goods.Any(),
                Count = 1,
                Types = _goodTypes.Select((type, index) => new TeleportGoodTypeModel
                {
                    Id = type.Id,
                    Title = type.Name,
                    Icon = string.IsNullOrEmpty(type.Icon) ? null : (SvgImageSource)SvgImageSource.FromUri(new Uri(type.Icon)),
                    IsSelected = index == 0,
                }).ToList(),
            });
        }

        private Task SelectAddressAsync(Action<GeoAddress> setAddress)
        {
            // The list page calls SearchAction with the typed query. Each suggestion's command
            // stores the address and closes the page.
            return NavigationService.NavigateAsync(PageType.ShowAllListPage, new ShowAllVMLink
            {
                Title = "Адрес",
                Placeholder = "Поиск адреса",
                HasSearch = true,
                ItemTemplate = new DataTemplate(() => new ViewCell { View = new ShowAllItemView() }),
                SearchAction = async (query, _, token) =>
                {
                    var addresses = await _geoLogic.GetAddressSuggestionsAsync(query, token.Token);

                    return addresses.Select(address => new ShowAllItemViewModel<GeoAddress>(address, address.Value,
                        new AwaitableCommand(() =>
                        {
                            setAddress(address);

                            return NavigationService.NavigateBackAsync(true);
                        })));
                }
            });
        }

        private Task SelectParticipantAsync(Action<UserModel> setParticipant)
        {
            return NavigationService.NavigateAsync(PageType.ShowAllListPage, new ShowAllVMLink
            {
                Title = "Выбрать сотрудника",
                Placeholder = "Поиск сотрудника",
                HasSearch = true,
                ItemTemplate = new DataTemplate(() => new ViewCell { View = new EmployeeItemView() }),
                SearchAction = async (query, _, token) =>
                {
                    // The search results are shown as employee items, and their tap command is
                    // replaced so a tap fills the order instead of opening a profile.
                    var users = await _directoryLogic.SearchUsers(new SearchModel { Search = query }, token.Token);

                    return users.Select(user => new EmployeeItemViewModel(user)
                    {
                        EmployeeTapCommand = new AwaitableCommand<EmployeeItemViewModel>(async employee =>
                        {
                            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                            {
                                // The full user details are fetched by login before filling the
                                // fields. If that call fails, the fields stay unchanged but the
                                // page still closes.
                                setParticipant(await _directoryLogic.UserDetailsLiteAsync(CancellationToken, employee.Login));
                            }).IfShowSnackbar()
                              .IfChangePageState(false), this);

                            await NavigationService.NavigateBackAsync(true);
                        })
                    });
                }
            });
        }

        /// <summary>
        /// A null address gives a null geo point. City falls back to the settlement name.
        /// Coordinates use the invariant culture, so the decimal point stays a dot, e.g.
        /// "55.75,37.61".
        /// </summary>
        private static TeleportOrderGeoPointRequest ToGeoPoint(GeoAddress address)
        {
            return address == null ? null : new TeleportOrderGeoPointRequest
            {
                RawAddress = address.Value,
                House = address.House,
                Street = address.Street,
                City = address.City ?? address.Settlement,
                Area = address.Region,
                Country = address.Country,
                Coordinates = FormattableString.Invariant($"{address.Latitude},{address.Longitude}"),
            };
        }

        private async Task CreateOrderAsync()
        {
            IsButtonLoading = true;

            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                // Each enabled option adds its fixed phrase, and the free comment comes last. Null
                // and empty entries are dropped, and the rest are joined with ". ". Movers and
                // packing with comment "fragile" give "Нужны грузчики. Нужна упаковка. fragile".
                var services = new[]
                    {
                        NeedMovers ? "Нужны грузчики" : null,
                        NeedPacking ? "Нужна упаковка" : null,
                        NeedSpecialTransport ? "Нужен спецтранспорт" : null,
                        Comment,
                    }
                    .Where(text => !string.IsNullOrEmpty(text));

                await _teleportLogic.CreateOrderAsync(new TeleportOrderCreateRequest
                {
                    Comments = string.Join(". ", services),
                    Parcels = new[]
                    {
                        new TeleportOrderParcelsRequest
                        {
                            // All goods travel in one parcel. Only the sender side carries the
                            // Date.
                            ParticipantFrom = new TeleportOrderParticipantRequest
                            {
                                Date = Date,
                                Name = ParticipantFromName,
                                Phone = ParticipantFromPhone,
                                DopPhone = ParticipantFromAdditionalPhone,
                                Email = ParticipantFromEmail,
                                Company = ParticipantFromOrganization,
                            },
                            ParticipantTo = new TeleportOrderParticipantRequest
                            {
                                Name = ParticipantToName,
                                Phone = ParticipantToPhone,
                                DopPhone = ParticipantToAdditionalPhone,
                                Email = ParticipantToEmail,
                                Company = ParticipantToOrganization,
                            },
                            GeoPointFrom = ToGeoPoint(StartAddress),
                            GeoPointTo = ToGeoPoint(FinishAddress),
                            ReturnDocuments = NeedDocumentsReturn,
                            Goods = Goods.Select(good => new TeleportOrderGoodsRequest
                            {
                                Good = new TeleportOrderGoodRequest
                                {
                                    Name = good.Types?.FirstOrDefault(type => type.IsSelected)?.Title,
                                    Length = good.Length ?? 0,
                                    Width = good.Width ?? 0,
                                    Height = good.Height ?? 0,
                                    Weight = good.Weight ?? 0,
                                    Price = good.Cost ?? 0,
                                    Quantity = good.Count ?? 1,
                                }
                            }).ToList(),
                        }
                    },
                }, CancellationToken);

                // The snackbar and navigation run only if the create call did not throw.
                DialogService.ShowSnackbar("Заказ создан");

                await NavigationService.NavigateBackAsync(true);
            }).IfShowSnackbar()
              .IfChangePageState(false), this);

            // The button loader is cleared whether the order succeeded or failed. For each good,
            // the title of its selected type is sent, empty sizes, weight and cost go as 0, and an
            // empty count as 1.
            IsButtonLoading = false;
        }

        #endregion
    }
}

/*
 * Collects a person's name, birthday, gender, address, email and phone, fills them in from the
 * directory user and the stored profile, and submits them when the next button runs. Prepare
 * clears Gender when the strategy is not in the office. OnAppearing loads the user and profile
 * once and keeps the profile in _profile. The next command reads the strategy's site type and
 * _profile. A home site sends one home registration and returns, while an office site creates or
 * updates the profile and moves on to the available registrations page. Every editable setter
 * except Name also raises a change for IsValid.
 */
using TalvoNex.Core.Services.Interfaces;
using System;
using AutoMapper;
using DataModel.Requests.Covid;
using DataModel.Responses.Covid;
using System.ComponentModel.DataAnnotations;
using DataModel.Enums.Covid;
using DataModel.Enums.User;
using Nito.AsyncEx;
using TalvoNex.Core.Logic.Interfaces;
using SoltaRia.Definitions.ViewModelLinking.Covid;
using SoltaRia.Services.Interfaces;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions;
using Polly;
using Xamarin.Essentials;
using System.Threading.Tasks;
using System.Windows.Input;
using DataModel.Responses.Directory;
using ReactiveUI.Fody.Helpers;
using System.Text.RegularExpressions;

namespace SoltaRia.ViewModels.Services.HR.Covid
{
    public class CovidProfileViewModel : BaseCovidViewModel<CovidProfileVmLink>
    {
        private readonly IDirectoryLogic2 _directoryLogic;
        private string _name;
        private DateTime? _birthday;
        private string _address;
        private string _email;
        private string _phone;
        /// <summary>
        /// Stored profile loaded in OnAppearing. Null means none exists yet, so the office flow
        /// creates a profile instead of updating one and the fields are filled only from the
        /// directory user.
        /// </summary>
        private CovidProfileResponse _profile;

        public ICommand NextButtonCommand { get; }

        public CovidProfileViewModel(INavigationService navigationService, IDialogService dialogService, IDebuggerService debuggerService, IAnalyticsService analyticsService, IDirectoryLogic2 directoryLogic, ICovidLogic covidLogic, IMapper mapper)
            : base(navigationService, dialogService, debuggerService, analyticsService, covidLogic)
        {
            _directoryLogic = directoryLogic;
            NextButtonCommand = BuildPageVmCommand(async () =>
            {
                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    // The lighter loading state stays set until the chosen branch has finished its
                    // requests and navigation.
                    State = PageStateType.MinorLoading;

                    // Removes the leading symbols with the country code, then every other
                    // non-digit character, so "+7(123)456-78-90" becomes "1234567890": the ten
                    // digits that the requests' Phone validation expects.
                    var phoneMask = new Regex("^[^\\d]*(\\d+)|[\\D]");
                    // A site type other than Home or Office sends nothing and only resets the
                    // state.
                    switch (CovidStrategy.SiteType)
                    {
                        case TestingSiteType.Home:
                            // SpecifyKind marks the picked birthday as UTC without converting it,
                            // so midnight on a chosen day stays that day instead of shifting by
                            // the device's offset.
                            var createHomeRegistrationRequest = new CovidHomeRegistrationRequest
                            {
                                Address = Address,
                                Birthday = DateTime.SpecifyKind(Birthday.Value, DateTimeKind.Utc),
                                Email = Email,
                                Phone = phoneMask.Replace(Phone, string.Empty),
                                Comment = Comment,
                                FullName = Name
                            };

                            var response = await covidLogic.CreateHomeRegistrationAsync(createHomeRegistrationRequest, CancellationToken);
                            // The returned test date is converted to local time and printed with
                            // the general "G" pattern of the configured culture, which gives the
                            // date plus the long time.
                            await DialogService.DisplayAlert(null, $"Спасибо за обращение от {response.TestDate.ToLocalTime().ToString("G", TalvoNex.Extensions.DefaultSettings.CurrentCultureInfo)}.", "Ок");

                            await NavigationService.NavigateBackAsync(false);

                            break;
                        case TestingSiteType.Office:
                            var createRequest = new CovidProfileCreateRequest
                            {
                                Address = Address,
                                Birthday = DateTime.SpecifyKind(Birthday.Value, DateTimeKind.Utc),
                                Gender = Gender.Value,
                                Email = Email,
                                Phone = phoneMask.Replace(Phone, string.Empty),
                            };

                            // Without a stored profile a new one is created. With one, the same
                            // fields are mapped into an update request.
                            if (_profile == null)
                            {
                                await covidLogic.CreateProfileAsync(createRequest, CancellationToken);
                            }
                            else
                            {
                                var request = mapper.Map<CovidProfileUpdateRequest>(createRequest);
                                // The login comes from the profile read in OnAppearing, not from
                                // the mapped fields, so the update targets that profile.
                                request.Login = _profile.Login;

                                await covidLogic.UpdateProfileAsync(request, CancellationToken);
                            }

                            // Both create and update end on the available registrations page,
                            // which receives the same strategy through its link.
                            await NavigationService.NavigateAsync(PageType.CovidAvailableRegistrationsPage, new CovidAvailableRegistrationsVmLink(CovidStrategy), true, true);

                            break;
                    }

                    State = PageStateType.Default;
                }).IfShowSnackbar(true), this);
            });
        }

        [Required]
        public string Name
        {
            get => _name;
            set => SetProperty(ref _name, value);
        }

        /// <summary>
        /// Latest selectable birthday, sixteen years before today, recomputed on each read.
        /// </summary>
        public DateTime MaximumBirthdayDate => DateTime.Today.AddYears(-16);

        [Required]
        public DateTime? Birthday
        {
            get => _birthday;
            set
            {
                SetProperty(ref _birthday, value);
                OnPropertyChanged(nameof(IsValid));
            }
        }

        /// <summary>
        /// IsMale and IsFemale are two views of Gender for a pair of toggles. Setting either one to
        /// false selects the other gender, and each setter raises changes for both toggles and
        /// IsValid so the pair stays in step.
        /// </summary>
        public bool IsMale
        {
            get => Gender == GenderType.Male;
            set
            {
                Gender = value ? GenderType.Male : GenderType.Female;
                OnPropertyChanged(nameof(IsMale));
                OnPropertyChanged(nameof(IsFemale));
                OnPropertyChanged(nameof(IsValid));
            }
        }

        public bool IsFemale
        {
            get => Gender == GenderType.Female;
            set
            {
                Gender = value ? GenderType.Female : GenderType.Male;
                OnPropertyChanged(nameof(IsFemale));
                OnPropertyChanged(nameof(IsMale));
                OnPropertyChanged(nameof(IsValid));
            }
        }

        /// <summary>
        /// Only the two toggles and Prepare change this value. GenderType.None is non-null, so it
        /// still meets Required.
        /// </summary>
        [Required]
        public GenderType? Gender { get; private set; }

        [Required]
        [MinLength(3)]
        public string Address
        {
            get => _address;
            set
            {
                SetProperty(ref _address, value);
                OnPropertyChanged(nameof(IsValid));
            }
        }

        [Required]
        [EmailAddress]
        public string Email
        {
            get => _email;
            set
            {
                SetProperty(ref _email, value);
                OnPropertyChanged(nameof(IsValid));
            }
        }
        
        /// <summary>
        /// Accepts only the masked form, for example +7(123)456-78-90, which is exactly 16
        /// characters. The next command strips it to digits before sending.
        /// </summary>
        [Required]
        [RegularExpression("^\\+\\d{1}\\(\\d{3}\\)\\d{3}-\\d{2}-\\d{2}$")]
        [StringLength(16, MinimumLength = 16)]
        public string Phone
        {
            get => _phone;
            set
            {
                SetProperty(ref _phone, value);
                OnPropertyChanged(nameof(IsValid));
            }
        }

        /// <summary>
        /// The Reactive attribute weaves in change notification without a backing field. Comment is
        /// sent only with home registrations.
        /// </summary>
        [Reactive] 
        public string Comment { get; set; }
        
        public override async Task OnAppearing()
        {
            // Loading runs once per view model, so later appearances keep whatever the user has
            // typed.
            if(PageDidAppear)
                return;

            // Set before the base call so the full-page loading state covers the base work and
            // both requests.
            State = PageStateType.Loading;
            await base.OnAppearing();

            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                var user = await _directoryLogic.GetUserDetailsAsync(CancellationToken);

                _profile = await CovidLogic.GetProfileAsync(UserContext.Login, CancellationToken);

                Name = user?.Name;
                // A stored birthday of DateTime.MinValue counts as unset and leaves the picker
                // empty.
                Birthday = _profile?.Birthday == DateTime.MinValue ? null : _profile?.Birthday;

                // A missing profile or a None gender leaves the toggles alone, so Gender keeps any
                // value Prepare set.
                if(_profile != null && _profile.Gender != GenderType.None)
                    IsMale = _profile.Gender == GenderType.Male;

                Address = _profile?.Address;
                // Email and phone prefer the stored profile and fall back to the directory user,
                // while the name always comes from the directory user.
                Email = _profile?.Email ?? user?.Email;
                Phone = _profile?.Phone ?? user?.Phone;

                State = PageStateType.Default;
            }), this);
        }

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            // Outside the office no gender is collected, so Gender is set to None.
            if (!CovidStrategy.IsInOffice)
            {
                Gender = GenderType.None;
            }
        }
    }
}

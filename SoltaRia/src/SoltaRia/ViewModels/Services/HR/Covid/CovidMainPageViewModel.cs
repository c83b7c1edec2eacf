/*
 * Drives the main Covid testing page. It loads the user's agreement status and registration
 * through the strategy and logic objects, and every visible text and the action button are derived
 * from those two values. OnAppearing sets the page to Loading and then calls
 * RefreshRegistrationAsync. That method stores the agreement status before it assigns
 * Registration, so the setter's change notifications read the updated status. The action button
 * offers to email the agreement link, cancels an in-office registration and reloads, or opens the
 * profile page. Logic errors from wrapped actions go to a custom handler, which records a
 * forbidden reason instead of showing a snackbar for it.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using TalvoNex.Core.Logic.Definitions.Enums;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Strategies.Covid;
using SoltaRia.Definitions.ViewModelLinking.Covid;
using SoltaRia.Services;
using SoltaRia.Services.Interfaces;
using ReactiveUI.Fody.Helpers;
using Xamarin.Essentials;
using DataModelCovidRegistrationResponse = DataModel.Responses.Covid.CovidRegistrationResponse;

namespace SoltaRia.ViewModels.Services.HR.Covid
{
public class CovidMainPageViewModel : BaseCovidViewModel<CovidMainPageVmLink>
{
    private readonly IXamarinEssentialsWrapper _xamarinEssentialsWrapper;
    private readonly ExceptionHandlerHelper _exceptionHandlerHelper;
    /// <summary>
    /// Null means the user has no registration, and every derived text and visibility property
    /// branches on this.
    /// </summary>
    private DataModelCovidRegistrationResponse _registration;

    public ICommand ActionButtonCommand { get; }

    public ICommand EmailCommand { get; }

    public CovidMainPageViewModel(
        INavigationService navigationService,
        IDialogService dialogService,
        IDebuggerService debuggerService,
        IAnalyticsService analyticsService,
        ICovidLogic covidLogic,
        IXamarinEssentialsWrapper xamarinEssentialsWrapper,
        ExceptionHandlerHelper exceptionHandlerHelper)
        : base(navigationService,
               dialogService,
               debuggerService,
               analyticsService,
               covidLogic)
    {
        _xamarinEssentialsWrapper = xamarinEssentialsWrapper;
        _exceptionHandlerHelper = exceptionHandlerHelper;
            
        // Shows an action sheet with a cancel option and two choices: compose an email or copy the
        // address to the clipboard. Any other result, including cancel, falls through the switch
        // and does nothing.
        EmailCommand = BuildPageVmCommand(async () =>
        {
            var action = await DialogService.DisplayActionSheet(
                null,
                "Отмена",
                null,
                "Написать Email",
                "Скопировать");

            switch (action)
            {
                case "Написать Email":
                    await _xamarinEssentialsWrapper.ComposeAsync(new EmailMessage
                    {
                        To = new List<string> { "health@example.com" }
                    });
                    break;
                case "Скопировать":
                    await Clipboard.SetTextAsync("health@example.com");
                    break;
            }
        });
            
        // Branches in order. Without agreement it offers to send the agreement link. With an
        // in-office registration it offers to cancel it. Otherwise it opens the profile page with
        // the current strategy. The outer visibility check stops the command from acting while the
        // button is hidden.
        ActionButtonCommand = BuildPageVmCommand(async () =>
        {
            if (IsActionButtonVisible)
            {
                if (!CovidStrategy.IsAgreed)
                {
                    var result = await DialogService.DisplayAlert(
                        string.Empty,
                        "Отправить ссылку на Согласие на передачу ПДн вам на почту?",
                        "Отправить",
                        "Позже");
                        
                    if (result)
                    {
                        // The send runs inside PerformCatchableTask so that a logic failure
                        // reaches LogicExceptionHandler. On success the state returns to Default
                        // and a snackbar confirms the send.
                        await ExceptionHandler.PerformCatchableTask(
                            new ViewModelPerformableAction(async () =>
                            {
                                State = PageStateType.MinorLoading;

                                await covidLogic.SendAgreementLinkAsync(CancellationToken);
                                    
                                State = PageStateType.Default;

                                DialogService.ShowSnackbar("Ссылка отправлена");
                            }),
                            this);
                    }
                }
                else
                {
                    if (IsRegisteredInOffice)
                    {
                        // The confirmation shows the stored registration's local date in long-date
                        // form, its time in short-time form, and its address. _registration is
                        // non-null here because IsRegisteredInOffice requires it.
                        var result = await DialogService.DisplayAlert(
                            string.Empty,
                            $"Запись на тестирование {_registration.TestDate.ToLocalTime().ToString("D", TalvoNex.Extensions.DefaultSettings.CurrentCultureInfo)} в {_registration.TestDate.ToLocalTime().ToString("t", TalvoNex.Extensions.DefaultSettings.CurrentCultureInfo)} по адресу {_registration.Address} будет отменена. Вы сможете записаться на другое время",
                            "Отменить",
                            "Не отменять");
                            
                        if (result)
                        {
                            await ExceptionHandler.PerformCatchableTask(
                                new ViewModelPerformableAction(async () =>
                                {
                                    State = PageStateType.MinorLoading;

                                    await covidLogic.DeleteOfficeRegistrationAsync(
                                        _registration.Id,
                                        CovidStrategy.TestingType,
                                        CancellationToken);
                                }),
                                this);

                            // Runs after the catchable deletion whatever its outcome. The page
                            // then reloads agreement and registration, and
                            // RefreshRegistrationAsync sets Default when the reload succeeds.
                            State = PageStateType.Loading;

                            await RefreshRegistrationAsync();
                        }
                    }
                    else
                    {
                        await NavigationService.NavigateAsync(
                            PageType.CovidProfilePage,
                            new CovidProfileVmLink(CovidStrategy));
                    }
                }
            }
        });
        
        // Handles logic exceptions only when they come from ViewModelPerformableAction instances.
        // A Forbidden error suppresses the snackbar even if the action asked for one, and its
        // message becomes ForbiddenReason. Any other error clears ForbiddenReason to null.
        LogicExceptionHandler = async (exception, action) =>
        {
            if (action is ViewModelPerformableAction vAction)
            {
                var isForbidden = exception.Type == LogicExceptionType.Forbidden;

                _exceptionHandlerHelper.HandleLogicException(
                    this,
                    exception,
                    vAction.ChangePageState,
                    vAction.ShowSnackbar
                    && isForbidden == false);

                ForbiddenReason = isForbidden == true
                    ? exception.Message
                    : null;
            }
        };
    }
        
    [Reactive]
    public string? ForbiddenReason { get; set; }

    /// <summary>
    /// Uses the strategy's registered title when a registration exists, and its
    /// registration-available title otherwise.
    /// </summary>
    public string PrimaryText =>
        _registration != null ? CovidStrategy.RegisteredTitle : CovidStrategy.RegistrationAvailableTitle;
        
    /// <summary>
    /// Returns null without agreement and for an in-office registration. Returns a
    /// preparation-rules header when the user is unregistered. For a registration that is not in
    /// office, returns a thank-you line with the registration's local general date-time.
    /// </summary>
    public string? SecondaryHeaderText
    {
        get
        {
            if (!CovidStrategy.IsAgreed)
            {
                return null;
            }
                
            if (_registration == null)
            {
                return "Правила подготовки к тестированию:";
            }

            if (CovidStrategy.IsInOffice == false)
            {
                return $"Спасибо за обращение от {_registration.TestDate.ToLocalTime().ToString("G", TalvoNex.Extensions.DefaultSettings.CurrentCultureInfo)}.";
            }

            return null;
        }
    }

    /// <summary>
    /// Follows the same order as SecondaryHeaderText. First the agreement notice, then the
    /// strategy's preparation rules when unregistered, then three fixed home-testing lines for a
    /// non-office registration. Otherwise it returns a single line with the office date, time and
    /// address.
    /// </summary>
    public IEnumerable<string> SecondaryTexts
    {
        get
        {
            if (!CovidStrategy.IsAgreed)
            {
                return new List<string>
                {
                    "Чтобы записаться на тестирование вам необходимо сначала подписать Согласие на передачу ПДн третьей стороне. Сделать это можно через интерфейс системы Stark, который доступен только из корпоративной сети."
                };
            }
                
            if (_registration == null)
            {
                return CovidStrategy.PreparationRules;
            }

            if (CovidStrategy.IsInOffice == false)
            {
                return new List<string>
                {
                    "Данные приняты и направлены ответственному подразделению для организации выездной бригады.",
                    "В течение 2-4 дней с вами свяжутся из лечебного учреждения для проведения тестирования на дому.",
                    "Оставайтесь на самоизоляции до получения результатов тестирования."
                };
            }

            return new List<string>
            {
                $"{_registration.TestDate.ToLocalTime().ToString("D", TalvoNex.Extensions.DefaultSettings.CurrentCultureInfo)} в {_registration.TestDate.ToLocalTime().ToString("t", TalvoNex.Extensions.DefaultSettings.CurrentCultureInfo)} по адресу {_registration.Address}"
            };
        }
    }

    /// <summary>
    /// True only for an agreed user with a registration that is not in office.
    /// </summary>
    public bool IsEmailTextVisible => CovidStrategy.IsAgreed == true
                                      && _registration != null
                                      && CovidStrategy.IsInOffice == false;
        
    /// <summary>
    /// The setter raises change notifications for every property derived from _registration,
    /// because those are computed getters with no notifications of their own. A new derived
    /// property must be added here, or it will not refresh in the UI.
    /// </summary>
    public DataModelCovidRegistrationResponse Registration
    {
        get => _registration;
        set
        {
            SetProperty(ref _registration, value);

            OnPropertyChanged(nameof(PrimaryText));
            OnPropertyChanged(nameof(SecondaryTexts));
            OnPropertyChanged(nameof(IsEmailTextVisible));
            OnPropertyChanged(nameof(SecondaryHeaderText));
            OnPropertyChanged(nameof(ActionButtonText));
            OnPropertyChanged(nameof(IsRegisteredInOffice));
            OnPropertyChanged(nameof(IsActionButtonVisible));
        }
    }
        
    public bool IsRegisteredInOffice => _registration != null && CovidStrategy.IsInOffice;

    /// <summary>
    /// With no registration the button is always shown. With one, it is shown only for an in-office
    /// test dated after today. For example, a test dated today or yesterday hides the button, so a
    /// same-day booking cannot be cancelled from this page.
    /// </summary>
    public bool IsActionButtonVisible
    {
        get
        {
            if (_registration != null)
            {
                return CovidStrategy.IsInOffice == true 
                       && _registration.TestDate.Date > DateTime.Today.Date;
            }

            return true;
        }
    }

    /// <summary>
    /// Checked in the same order as ActionButtonCommand's branches, so the label matches the action
    /// that runs.
    /// </summary>
    public string ActionButtonText
    {
        get
        {
            if (!CovidStrategy.IsAgreed)
            {
                return "Отправить ссылку мне на почту";
            }

            if (IsRegisteredInOffice)
            {
                return "Отменить запись";
            }

            return "Записаться на тестирование";
        }
    }

    /// <summary>
    /// Loading is set before the base call so the page shows the full loader until the refresh
    /// ends.
    /// </summary>
    public override async Task OnAppearing()
    {
        State = PageStateType.Loading;
        await base.OnAppearing();
        await RefreshRegistrationAsync();
    }

    /// <summary>
    /// The agreement status is set first because Registration's setter triggers getters that read
    /// CovidStrategy.IsAgreed. IfShowSnackbar(true) lets failures that are not Forbidden show a
    /// snackbar through LogicExceptionHandler. Default is set only after both calls succeed.
    /// </summary>
    private Task RefreshRegistrationAsync()
    {
        return ExceptionHandler.PerformCatchableTask(
            new ViewModelPerformableAction(async () =>
            {
                CovidStrategy.SetAgreementStatus(
                    await CovidLogic.GetAgreementStatusAsync(
                        CovidStrategy.TestingType,
                        CancellationToken));
                    
                Registration = await CovidStrategy.GetRegistrationAsync(
                    CovidLogic,
                    UserContext.Login,
                    CancellationToken);
                    
                State = PageStateType.Default;
            }).IfShowSnackbar(true),
            this);
    }
}
}

/*
 * Page view model for rating the app. It builds the send-rating command and hands it to a
 * RateAppVViewModel, whose comment and selected marks form the request. Sending switches to minor
 * loading and posts the rating through IRatingLogic inside the exception handler. On success it
 * updates the rate-app data through IRateAppService, navigates back and shows a short thank-you
 * alert. A false result is turned into a BadRequest LogicException, so it goes down the handler's
 * error path instead of navigating.
 */
using System;
using System.Linq;
using System.Windows.Input;
using TalvoNex.Core.Logic.Definitions.Exceptions;
using TalvoNex.Core.Logic.Definitions.Enums;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services.Interfaces;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Common
{
    public class RateAppPViewModel : PageVM
    {
        private readonly IRatingLogic _ratingLogic;
        private readonly IRateAppService _rateAppService;
        private readonly ICommand _sendRatingCommand;

        public RateAppPViewModel(INavigationService navigationService, IDialogService dialogService, IDebuggerService debuggerService, IAnalyticsService analyticsService, IRatingLogic ratingLogic, IRateAppService rateAppService)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            State = PageStateType.Default;
            
            _ratingLogic = ratingLogic;
            _rateAppService = rateAppService;
            
            // The lambda refers to _sendRatingCommand, which is assigned by the time it runs,
            // because it only runs when the command executes.
            _sendRatingCommand = new Command(
                async () =>
                {
                    // Catches calls that bypass the CommandCanExecute predicate.
                    if (!_sendRatingCommand.CanExecute(null))
                    {
                        return;
                    }

                    State = PageStateType.MinorLoading;

                    await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                    {
                        // The rating is the number of selected marks; tapping the third of the
                        // five marks yields 3.
                        var rateApp = new DataModel.Requests.Rating.RatingCreateRequest
                        {
                            Comment = RateAppViewVm.Comment,
                            Rating = RateAppViewVm.MarksCollection.Count(x => x.IsSelected)
                        };
                        var packageSendResult = await _ratingLogic.Rate(rateApp, CancellationToken);

                        if (!packageSendResult)
                        {
                            throw new LogicException(LogicExceptionType.BadRequest);
                        }
                        
                        _rateAppService.UpdateRateAppData(unnecessaryForAnotherVersions: true);

                        await NavigationService.NavigateBackAsync(true);

                        DialogService.ShowPlatformShortAlert("Спасибо за оценку нашего приложения!");

                    }).IfChangePageState(false).IfShowSnackbar(), this);

                    // The action is configured with IfChangePageState(false), so the state is
                    // reset here after the handled task returns.
                    State = PageStateType.Default;


                }, CommandCanExecute);

            // Created after the command exists, so the view model receives a non-null send
            // command.
            RateAppViewVm = new RateAppVViewModel(_sendRatingCommand);
        }

        public RateAppVViewModel RateAppViewVm { get; }
    }
}

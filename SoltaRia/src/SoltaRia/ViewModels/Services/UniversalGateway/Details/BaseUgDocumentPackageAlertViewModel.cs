/*
 * Base for confirmation pages that act on one document package and report a bool result. A
 * subclass passes its operation to BaseUgDocumentPackageAlertVmCommand, which checks that Comment
 * is valid and asks the user to confirm with AlertMessage. It then runs the operation under a
 * loading state through the exception handler. On success the subclass calls
 * CompleteAlertExecutionAsync, while popping the page reports false. Prepare must run first,
 * because every package property reads through VmLink.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using DataModel.Responses.UniversalGateway;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Common;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.UniversalGateway.Details
{
    public abstract class BaseUgDocumentPackageAlertViewModel<TVmLink> : BaseAlertViewModel<bool> where TVmLink : BaseUgDocumentPackageAlertVmLink
    {
        protected abstract string AlertMessage { get; }


        /// <summary>
        /// An empty Comment fails validation, and this message is the one the command shows in a
        /// snackbar.
        /// </summary>
        [Reactive]
        [Required(ErrorMessage = "Комментарий не указан")]
        public string Comment { get; set; }


        /// <summary>
        /// VmLink is null until Prepare runs, so reading this or the properties built on it before
        /// then throws a NullReferenceException.
        /// </summary>
        public DocumentPackageItemResponse DocumentPackage => VmLink.DocumentPackage;

        public string UcmPackageId => DocumentPackage.UcmPackageId;

        protected string DocumentPackageId => DocumentPackage.Id;

        protected IUniversalGatewayLogic UniversalGatewayLogic { get; }

        protected TVmLink VmLink { get; private set; }

        
        protected BaseUgDocumentPackageAlertViewModel(
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            IUniversalGatewayLogic universalGatewayLogic)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            UniversalGatewayLogic = universalGatewayLogic;

            State = PageStateType.Default;


            // Each Comment change raises IsValid, so bindings to validity re-read it as the user
            // types.
            this.WhenAnyValue(vm => vm.Comment)
                .Subscribe(_ =>
                {
                    OnPropertyChanged("IsValid");
                });
        }
        
        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);
            
            // Any other parameter, null included, is rejected, so no instance continues with an
            // unset link.
            if (!(parameter is TVmLink vmLink))
                throw new ArgumentException("parameter is not of type BaseUgDocumentPackageAlertVmLink");

            VmLink = vmLink;
        }

        /// <summary>
        /// Leaving the page without completing the operation yields false to whoever awaits the
        /// result.
        /// </summary>
        protected override void OnSetPoppedResult() => TrySetResult(false);

        protected System.Windows.Input.ICommand BaseUgDocumentPackageAlertVmCommand(Func<Task> action) =>
            BuildPageVmCommand(async () =>
            {
                // The command stops at the first validation error, before asking for confirmation
                // or calling the operation.
                if (!IsValid)
                {
                    DialogService.ShowSnackbar(ValidationResult[0].ErrorMessage);
                    return;
                }

                // Choosing "Нет" returns without touching State.
                if (!await DialogService.DisplayAlert(null, AlertMessage, "Да", "Нет"))
                    return;

                State = PageStateType.MinorLoading;

                // The handler is set not to change page state itself, so this method sets
                // MinorLoading before the call and Default after it.
                await ExceptionHandler.PerformCatchableTask(
                    new ViewModelPerformableAction(action)
                        .IfChangePageState(false)
                        .IfShowSnackbar(true),
                    this);
                State = PageStateType.Default;
            });
        /// <summary>
        /// The result is set to true before the refresh message is sent and the page navigates
        /// back.
        /// </summary>
        protected Task CompleteAlertExecutionAsync()
        {
            TrySetResult(true);
            MessagingCenter.Instance.Send("UgSearchResultsShouldBeRefreshedSender", "UgSearchResultsShouldBeRefreshed");
            return NavigationService.NavigateBackAsync(true);
        }
    }
}

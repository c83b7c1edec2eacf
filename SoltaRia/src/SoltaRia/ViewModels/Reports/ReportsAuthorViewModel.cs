/*
 * Shows one author's reports and opens a report's details when it is tapped. Prepare takes the
 * author and reports from a ReportsAuthorVMLink, wraps each report in an item view model that
 * shares this page's tap command, and orders them newest date first. When the tap command runs, it
 * first marks an unseen report as seen through the data provider. It then navigates to the details
 * page, keeping the page in a minor-loading state until navigation returns.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Models;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.DataProvider.Interfaces;
using SoltaRia.Services.Interfaces;
using DataModel.Directory2;
using Xamarin.Forms;
using TalvoNex.Core.Services.Interfaces;

namespace SoltaRia.ViewModels.Reports
{
    public class ReportsAuthorViewModel : PageVM
    {
        #region Public Properties

        public BaseUserModel Author { get; private set; }

        public ICommand ReportItemTapCommand { get; }

        public ObservableCollection<ReportItemViewModel> ReportsCollection
        {
            get => _reportsCollection;
            set
            {
                _reportsCollection = value;
                OnPropertyChanged(nameof(ReportsCollection));
            }
        }

        #endregion

        #region Private Attributes

        private readonly IReportsDataProvider _reportsDataProvider;

        private ObservableCollection<ReportItemViewModel> _reportsCollection = new ObservableCollection<ReportItemViewModel>();
        #endregion

        #region Constructors

        public ReportsAuthorViewModel(INavigationService navigationService,
                                      IDialogService dialogService,
                                      IDebuggerService debuggerService,
                                      IAnalyticsService analyticsService,
                                      IReportsDataProvider reportsDataProvider)
                                        : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            State = PageStateType.Default;
            _reportsDataProvider = reportsDataProvider;

            // The CanExecute delegate ignores the item; availability depends only on
            // CommandCanExecute.
            ReportItemTapCommand = new Command<ReportItemViewModel>(async (item) =>
            {
                if (!ReportItemTapCommand.CanExecute(item))
                {
                    return;
                }

                State = PageStateType.MinorLoading;
                // Only a report whose model flag is false is updated; a null Item makes the
                // comparison false and skips this step.
                if (item.Item?.IsSeen == false)
                {
                    item.Item.IsSeen = true;
                    _reportsDataProvider.SetSeenReport(item.Item);
                }

                await NavigationService.NavigateAsync(PageType.ReportsDetailsPage,
                                                      new ReportDetailsVMLink(item.Item), 
                                                      true, true);
                
                State = PageStateType.Default;
            }, (item) => CommandCanExecute());
        }

        #endregion

        #region Public Methods

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            if (parameter is ReportsAuthorVMLink link)
            {
                Author = link.Author;

                // Null Reports makes this whole chain null, which becomes an empty collection
                // below; items with a null Item sort last, because nullable dates compare null as
                // smallest.
                var reports = link.Reports?.Select(x => new ReportItemViewModel(x)
                {
                    TapCommand = ReportItemTapCommand
                })
                                  ?.OrderByDescending(x => x.Item?.Date);
                // Assigns the backing field rather than the property, so no ReportsCollection
                // change notification is raised here; a link of another type leaves Author and the
                // collection unchanged.
                _reportsCollection = new ObservableCollection<ReportItemViewModel>(reports ?? Enumerable.Empty<ReportItemViewModel>());
            }
        }

        #endregion
    }
}

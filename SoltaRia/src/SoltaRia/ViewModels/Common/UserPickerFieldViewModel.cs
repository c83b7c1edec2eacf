/*
 * Picker field whose value is a user chosen from a searchable list page. Its tap command takes the
 * current page view model, sets that page to MinorLoading and navigates to the show-all list page
 * with search enabled. When that navigation call returns, it restores the Default state. Each
 * search queries the directory logic and wraps the results as employee items. Tapping an item
 * stores its user in Value and navigates back.
 */
using DataModel.Directory2;
using TalvoNex.Core.Logic.Interfaces;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.ViewModels.Directory;
using SoltaRia.Views.Directory.View;
using ReactiveUI.Fody.Helpers;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Common
{
    public class UserPickerFieldViewModel : PickerFieldViewModel
    {
        private readonly IDirectoryLogic2 _directoryLogic;
        
        public UserPickerFieldViewModel(IDirectoryLogic2 directoryLogic) : base(null, null)
        {
            _directoryLogic = directoryLogic;
        }

        [Reactive]
        public BaseUserModel Value { get; set; }

        protected override System.Windows.Input.ICommand SetDefaultTapCommand()
        {
            // Declared first so the handler body can refer to its own command.
            Command tapCommand = null;
            tapCommand = new Command<PageVM>(async pageViewModel =>
            {
                // Execute can run without a prior CanExecute check, so the handler repeats the
                // check and ignores taps while the page is Loading or MinorLoading.
                if (!tapCommand.CanExecute(pageViewModel))
                {
                    return;
                }

                // MinorLoading makes CanExecute false, so repeated taps during the navigation are
                // ignored.
                pageViewModel.State = PageStateType.MinorLoading;

                await pageViewModel.NavigationService.NavigateAsync(PageType.ShowAllListPage,
                    new ShowAllVMLink(new ObservableCollection<BaseViewModel>(), new DataTemplate(() => new ViewCell
                    {
                        View = new EmployeeItemView()
                    }))
                    {
                        PreviousPageTheme = PreviousPageTheme,
                        Title = "Автор",
                        HasSearch = true,
                        SearchAction = async (searchText, _, token) =>
                        {
                            var users = await _directoryLogic.SearchUsers(new SearchModel
                            {
                                Search = searchText
                            }, token.Token);

                            // A null search result becomes an empty list rather than null.
                            return users?.ToList()
                                .Select(user => new EmployeeItemViewModel(user)
                                {
                                    EmployeeTapCommand = new Command<EmployeeItemViewModel>(async item =>
                                    {
                                        // The chosen user is stored before navigating back, so
                                        // Value is already set when the list page closes.
                                        Value = item.BaseUserModel;

                                        await pageViewModel.NavigationService.NavigateBackAsync(true);
                                    })
                                })
                                .ToList() ?? new List<EmployeeItemViewModel>();
                        }
                    }, true, true);

                pageViewModel.State = PageStateType.Default;
            }, pageViewModel =>
                pageViewModel?.State != PageStateType.Loading && pageViewModel?.State != PageStateType.MinorLoading);

            return tapCommand;
        }
    }
}

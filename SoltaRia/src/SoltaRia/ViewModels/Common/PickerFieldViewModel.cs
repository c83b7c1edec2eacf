/*
 * Backs a form field whose text is picked from a list of strings. Tapping the field opens a modal
 * list page with one row per value, and choosing a row writes it to Value and closes the page. The
 * tap is allowed only when the page is not loading and there is more than one value. Replacing the
 * list resets Value, or fills it when the new list holds a single value.
 */
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.Views.Common;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using SoltaRia.Definitions.Enums;

namespace SoltaRia.ViewModels.Common
{
    /// <summary>
    /// Поле выбора из списка
    /// </summary>
    public class PickerFieldViewModel : NotifyPropertyChanged
    {
        #region --Поля--
        private string _value;
        private List<string> _valuesCollection;
        private ICommand _tapCommand;
        private readonly string _title;
        #endregion

        #region --Свойства--
        /// <summary>
        /// Тема, используемая до открытия страницы
        /// </summary>
        public AppTheme PreviousPageTheme { get; set; } = AppTheme.Light;
        #endregion

        public PickerFieldViewModel(IEnumerable<string> valuesCollection, string title = null)
        {
            // A null sequence becomes an empty list, so the tap command stays disabled instead of
            // failing.
            _valuesCollection = valuesCollection?.ToList() ?? new List<string>();
            // The command reads _title and _valuesCollection only when tapped, so setting _title
            // after this call still reaches the list page.
            _tapCommand = SetDefaultTapCommand();
            _title = title;
        }

        #region --Public properties--
        /// <summary>
        /// Значение поля
        /// </summary>
        public string Value
        {
            get => _value;
            set => SetProperty(ref _value, value);
        }

        /// <summary>
        /// Доступные для выбора значения
        /// </summary>
        public List<string> ValuesCollection
        {
            get => _valuesCollection;
            set
            {
                SetProperty(ref _valuesCollection, value);

                // Any new list discards the old choice. For example, ["A"] sets Value to "A",
                // while ["A","B"], an empty list or null set it to null.
                Value = value != null && value.Count() == 1 ? value.FirstOrDefault() : null;
            }
        }

        /// <summary>
        /// Команда на нажатие поля
        /// </summary>
        public ICommand TapCommand
        {
            get => _tapCommand;
            private set => SetProperty(ref _tapCommand, value);
        }

        /// <summary>
        /// Текст-подсказка поля
        /// </summary>
        public string Placeholder { get; set; }

        /// <summary>
        /// Заголовок
        /// </summary>
        protected string Title => _title;
        #endregion

        #region --Protected methods--

        /// <summary>
        /// Команда на нажатие # открыть модальное окно с выбором из списка
        /// </summary>
        /// <returns></returns>
        protected virtual ICommand SetDefaultTapCommand()
        {
            // Declared before the lambda is assigned so the body can call CanExecute on its own
            // command.
            Command tapCommand = null;

            tapCommand = new Command<PageVM>(async (PageVM pageViewModel) =>
            {
                // Execute can be called without a prior CanExecute check, so the same rules are
                // applied again here.
                if (!tapCommand.CanExecute(pageViewModel))
                {
                    return;
                }

                // MinorLoading makes canExecute false, which blocks repeated taps while navigation
                // is awaited.
                pageViewModel.State = PageStateType.MinorLoading;

                // Every row shares this one command, which sets Value before leaving the modal
                // page.
                ICommand showAllItemTapCommand = new Command<ShowAllItemViewModel>(async (ShowAllItemViewModel showAllItem) =>
                {
                    Value = showAllItem.Value;

                    await pageViewModel.NavigationService.NavigateBackAsync(true);
                });

                await pageViewModel.NavigationService.NavigateAsync(PageType.ShowAllPage,
                    new ShowAllVMLink(_title,
                    new ObservableCollection<BaseViewModel>(_valuesCollection?.Select(x => new ShowAllItemViewModel(x) { TapCommand = showAllItemTapCommand }) ?? new List<ShowAllItemViewModel>()),
                    new DataTemplate(() =>
                    {
                        return new ViewCell
                        {
                            View = new ShowAllItemView()
                        };
                    }))
                    {
                        PreviousPageTheme = PreviousPageTheme
                    },
                    useModalNavigation: true,
                    animated: true);

                // Returning to Default lets canExecute pass again.
                pageViewModel.State = PageStateType.Default;
            },
            canExecute: (PageVM pageViewModel) =>
            {
                // With a single value the setter has already chosen it, so there is nothing to
                // pick and the tap is disabled.
                return
                pageViewModel?.State != PageStateType.Loading &&
                pageViewModel?.State != PageStateType.MinorLoading &&
                _valuesCollection?.Count > 1;
            });

            return tapCommand;
        }
        #endregion
    }
}

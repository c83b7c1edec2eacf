/*
 * Popup dialog model for a single text field with a title and a placeholder. Every assignment to
 * Text also copies the value into PositiveButtonCommandParameter, so that parameter always holds
 * the latest entered text. Prepare runs the base preparation first and then reads the title and
 * placeholder from the parameter, but only when it is an EntryPopupDialogVMLink.
 */
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;

namespace SoltaRia.ViewModels.Common
{
    public class EntryDialogViewModel : BasePopupDialogViewModel
    {
        private string _text;
        private string _title;
        private string _placeholder;

        /// <summary>
        /// Текст в поле ввода
        /// </summary>
        public string Text
        {
            get => _text;
            set
            {
                _text = value;
                // Text and the positive button parameter are kept equal here, so code reading the
                // parameter gets what the user typed, including null or an empty string.
                PositiveButtonCommandParameter = value;

                OnPropertyChanged(nameof(Text));
            }
        }

        /// <summary>
        /// Заголовок поля ввода
        /// </summary>
        public string Title
        {
            get => _title;
            set
            {
                _title = value;
                OnPropertyChanged(nameof(Title));
            }
        }

        /// <summary>
        /// Подсказка поля ввода
        /// </summary>
        public string Placeholder
        {
            get => _placeholder;
            set
            {
                _placeholder = value;
                OnPropertyChanged(nameof(Placeholder));
            }
        }

        public EntryDialogViewModel(
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService) :
            base(navigationService, dialogService, debuggerService, analyticsService)
        {
            // The dialog starts in the default state.
            State = PageStateType.Default;
        }

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);
            // Any other parameter type leaves Title and Placeholder unset, which means null.
            if (parameter is EntryPopupDialogVMLink link)
            {
                Title = link.EntryTitle;
                Placeholder = link.EntryPlaceholder;
            }
        }
    }
}

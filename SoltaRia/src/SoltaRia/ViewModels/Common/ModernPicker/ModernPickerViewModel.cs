/*
 * Page view model for the modern picker. Prepare must receive a ModernPickerVmLink, from which it
 * copies the options, title, select command, button text, starting index and display settings,
 * defaulting the option template to a ModernPickerOptionTemplateSelector and the tabs style to
 * Simple. It builds one tab per option and links each option back to this page. From then on it
 * turns SelectedOptionIndex changes into SelectedOption change notifications until the page is
 * popped.
 */
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Common.ModernPicker.ModernPickerOptions;
using SoltaRia.Views.Common.ModernPicker.ModernPickerOptions;
using ReactiveUI.Fody.Helpers;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using ReactiveUI;
using TalvoNex.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace SoltaRia.ViewModels.Common.ModernPicker
{
    public class ModernPickerViewModel : PageVM
    {
        private readonly IScheduler _scheduler;

        private IDisposable _selectedOptionDisposable;

        [Reactive]
        public int SelectedOptionIndex { get; set; }

        public IReadOnlyList<IModernPickerOptionViewModel> Options { get; set; }

        public ObservableCollection<BaseTabsControlOption> TabOptions { get; private set; }

        public ICommand SelectCommand { get; private set; }

        public DataTemplate OptionTemplate { get; private set; }

        public string ButtonText { get; private set; }

        public BaseTabsControlType? TabsControlType { get; private set; }

        public bool IsTabsVisible { get; private set; }

        /// <summary>
        /// Null when there are no options; otherwise SelectedOptionIndex must lie within Options,
        /// or the indexer throws.
        /// </summary>
        public IModernPickerOptionViewModel SelectedOption => Options?[SelectedOptionIndex];
        
        public ModernPickerViewModel(INavigationService navigationService, IDialogService dialogService,
            IDebuggerService debuggerService, IAnalyticsService analyticsService, IScheduler scheduler) : base(
            navigationService, dialogService, debuggerService, analyticsService)
        {
            _scheduler = scheduler;
        }
        
        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            if (!(parameter is ModernPickerVmLink modernPickerVmLink))
            {
                throw new ArgumentException(nameof(parameter));
            }

            Options = modernPickerVmLink.Options;
            PageTitle = modernPickerVmLink.PageTitle;
            SelectCommand = modernPickerVmLink.SelectCommand;
            ButtonText = modernPickerVmLink.ButtonText;
            SelectedOptionIndex = modernPickerVmLink.SelectedOptionIndex;
            OptionTemplate = modernPickerVmLink.OptionTemplate ?? new ModernPickerOptionTemplateSelector();
            TabsControlType = modernPickerVmLink.TabsControlType ?? BaseTabsControlType.Simple;
            IsTabsVisible = modernPickerVmLink.IsTabsVisible;

            // Tabs follow the order of Options, so a tab index and SelectedOptionIndex refer to
            // the same option; with no options TabOptions stays null.
            TabOptions = Options
                ?.Select(option => new BaseTabsControlOption
                {
                    Text = option.Title
                })
                .ToObservableCollection();

            // Gives each option a reference to the page that hosts it.
            Options?.ForEach(option => { option.CurrentPageVm = this; });

            // Skip(1) drops the value WhenAnyValue emits on subscription, which was just copied
            // from the link, so only later index changes raise the notification.
            _selectedOptionDisposable = this.WhenAnyValue(vm => vm.SelectedOptionIndex)
                .Skip(1)
                .ObserveOn(_scheduler)
                .Subscribe(_ => { OnPropertyChanged(nameof(SelectedOption)); });
        }

        public override Task OnPopped()
        {
            // Ending the subscription stops notifications once the page leaves the stack; clearing
            // the field makes a second call harmless.
            _selectedOptionDisposable?.Dispose();
            _selectedOptionDisposable = null;
            
            return base.OnPopped();
        }
    }
}

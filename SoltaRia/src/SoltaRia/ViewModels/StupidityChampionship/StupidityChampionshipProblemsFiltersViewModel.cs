/*
 * Holds the problem-list filter settings and the page that edits them. Prepare must run first: it
 * keeps the caller's filters as OldFilters, works on a new object mapped from them, and builds the
 * sort and author pickers, whose Value changes write into that working copy. OnAppearing then
 * loads hashtags once through the registry policy keyed Cache10Min and builds the hashtag picker,
 * seeded with the old hashtags. IsFiltersChanged compares the old filters with the working copy
 * and is re-raised after every edit. Submit and reset both navigate back first, then run the
 * callbacks the caller passed in the link.
 */
using AutoMapper;
using DataModel.Directory2;
using DataModel.Enums.InternalDigitalAutomation;
using DataModel.Responses.InternalDigitalAutomation;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Comparers;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.Builders;
using SoltaRia.ViewModels.Common;
using Polly;
using Polly.Registry;
using ReactiveUI.Fody.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;

namespace SoltaRia.ViewModels.StupidityChampionship
{
    public class StupidityChampionshipProblemsFilters
    {
        public StupidityChampionshipProblemsFilters()
        {
            Hashtags = new List<string>();
        }

        public IdaIdeaSortType SortType { get; set; }

        public IList<string> Hashtags { get; set; }

        public BaseUserModel Author { get; set; }

        /// <summary>
        /// True once anything differs from what ResetFilters leaves. For example, ByLikes with no
        /// hashtags and no author gives false, and adding one hashtag gives true.
        /// </summary>
        public bool IsSet => SortType != IdaIdeaSortType.ByLikes
            || !Hashtags.IsNullOrEmpty()
            || Author != null;

        public void ResetFilters()
        {
            SortType = IdaIdeaSortType.ByLikes;
            // Clear empties the existing list instance, so any holder of that list reference also
            // sees it empty.
            Hashtags.Clear();
            Author = null;
        }
    }

    public class StupidityChampionshipProblemsFiltersViewModel : PageVM
    {
        private readonly IDirectoryLogic2 _directoryLogic;
        private readonly IIdaLogic _idaLogic;
        private readonly IReadOnlyPolicyRegistry<string> _policyRegistries;
        private readonly IMapper _mapper;

        /// <summary>
        /// Working copy that the pickers edit; OldFilters keeps the object exactly as the caller
        /// passed it.
        /// </summary>
        private StupidityChampionshipProblemsFilters _currentFilters;
        /// <summary>
        /// Both callbacks come from the navigation link and may be null, so each is checked before
        /// it is invoked.
        /// </summary>
        private Func<StupidityChampionshipProblemsFilters, Task> _submitFiltersAction;
        private Func<Task> _resetFiltersAction;
        private IEnumerable<IdaHashtagItemResponse> _hashtags;

        public StupidityChampionshipProblemsFiltersViewModel(INavigationService navigationService, IDialogService dialogService, IDebuggerService debuggerService, IAnalyticsService analyticsService, IDirectoryLogic2 directoryLogic, IIdaLogic idaLogic, IReadOnlyPolicyRegistry<string> policyRegistries, IMapper mapper) : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            _directoryLogic = directoryLogic;
            _idaLogic = idaLogic;
            _policyRegistries = policyRegistries;
            _mapper = mapper;

            // The page is popped before the caller's callback runs, so the reload work happens
            // after this page is gone. State returns to Default only once the callback has
            // finished.
            SubmitFiltersCommand = BuildPageVmCommand(async () =>
            {
                State = PageStateType.MinorLoading;

                await NavigationService.NavigateBackAsync(animated: true);

                if (_submitFiltersAction != null)
                    await _submitFiltersAction.Invoke(_currentFilters);

                State = PageStateType.Default;
            });

            // Reset leaves _currentFilters untouched; clearing the filters is left entirely to the
            // caller's callback.
            ResetFiltersCommand = BuildPageVmCommand(async () =>
            {
                State = PageStateType.MinorLoading;

                await NavigationService.NavigateBackAsync(animated: true);

                if (_resetFiltersAction != null)
                    await _resetFiltersAction.Invoke();

                State = PageStateType.Default;
            });
        }

        public ICommand SubmitFiltersCommand { get; }

        public ICommand ResetFiltersCommand { get; }

        public PickerFieldViewModel SortPickerFieldVm { get; private set; }

        /// <summary>
        /// This picker is assigned asynchronously in OnAppearing, after binding, so the Reactive
        /// attribute is needed to raise the change. The other pickers are set in Prepare, before
        /// the page shows.
        /// </summary>
        [Reactive] public PickerMultiValueFieldViewModel HashtagsPickerFieldVm { get; private set; }

        public UserPickerFieldViewModel AuthorPickerFieldVm { get; private set; }

        public StupidityChampionshipProblemsFilters OldFilters { get; private set; }

        /// <summary>
        /// A fresh comparer is built on each read. The value becomes true only when an edit leaves
        /// the working copy unequal to OldFilters.
        /// </summary>
        public bool IsFiltersChanged => !new StupidityChampionshipProblemsFiltersComparer().Equals(OldFilters, _currentFilters);

        public override AppTheme PageTheme => AppTheme.Dark;

        public async override Task OnAppearing()
        {
            // Loads only on the first appearance. Returning from a picker page therefore neither
            // refetches hashtags nor rebuilds the hashtag picker and its selection.
            if(PageDidAppear)
                return;

            State = PageStateType.Loading;
            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                // The lambda ignores the policy context and passes the page's CancellationToken to
                // the hashtag request.
                var hashtags = await _policyRegistries.Get<IAsyncPolicy>(PolicyTypes.Cache10Min.ToString()).ExecuteAsync(context => _idaLogic.GetHashtagsAsync(CancellationToken), PolicyContextBuilder.GetIdaHashtagsContext());
                _hashtags = hashtags;
                // OldFilters must already be set by Prepare, because its hashtags become the
                // picker's initial selection.
                HashtagsPickerFieldVm = new PickerMultiValueFieldViewModel("Хештеги", _hashtags.Select(x => x.Name), OldFilters.Hashtags)
                {
                    PreviousPageTheme = PageTheme,
                    SubmitCommand = BuildPageVmCommand<PickerMultiValueFieldViewModel>(async item =>
                        {
                            // Replaces the working hashtags with the selection rather than
                            // merging. For example, old [a] with selection [a, b] leaves [a, b]
                            // and makes IsFiltersChanged true.
                            _currentFilters.Hashtags.Clear();
                            foreach (var value in item.SelectedValues)
                                _currentFilters.Hashtags.Add(value);

                            OnPropertyChanged(nameof(IsFiltersChanged));
                            await NavigationService.NavigateBackAsync(animated: true);
                        }),
                };

                State = PageStateType.Default;
            }), this);

            await base.OnAppearing();
        }

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);
            // Any other parameter leaves the filters, callbacks and pickers unset.
            if(parameter is StupidityChampionshipProblemsFiltersVmLink vmLink)
            {
                OldFilters = vmLink.CurrentFilters;
                _currentFilters = _mapper.Map<StupidityChampionshipProblemsFilters>(vmLink.CurrentFilters);
                _submitFiltersAction = vmLink.SubmitFiltersAction;
                _resetFiltersAction = vmLink.ResetFiltersAction;

                // The options are the descriptions of every sort value. The picker's Value holds a
                // description string, not the enum itself.
                SortPickerFieldVm = new PickerFieldViewModel(Enum.GetValues(typeof(IdaIdeaSortType)).Cast<IdaIdeaSortType>().Select(x => x.GetEnumDescription()).ToList(), null)
                {
                    Value = _currentFilters.SortType.GetEnumDescription(),
                    PreviousPageTheme = PageTheme,
                };
                SortPickerFieldVm.PropertyChanged += (sender, args) =>
                {
                    if(args.PropertyName != nameof(PickerFieldViewModel.Value))
                        return;

                    // The description is mapped back to the enum by the first match. Value must be
                    // one of the offered descriptions, and if two values shared a description the
                    // earlier one would win.
                    _currentFilters.SortType = Enum.GetValues(typeof(IdaIdeaSortType)).Cast<IdaIdeaSortType>().First(x => x.GetEnumDescription() == SortPickerFieldVm.Value);
                    OnPropertyChanged(nameof(IsFiltersChanged));
                };

                AuthorPickerFieldVm = new UserPickerFieldViewModel(_directoryLogic)
                {
                    Value = _currentFilters.Author,
                    PreviousPageTheme = PageTheme,
                };
                // The check uses the name "Value", so it matches this picker's own Value property
                // by name.
                AuthorPickerFieldVm.PropertyChanged += (sender, args) =>
                {
                    if(args.PropertyName != nameof(PickerFieldViewModel.Value))
                        return;

                    _currentFilters.Author = AuthorPickerFieldVm.Value;
                    OnPropertyChanged(nameof(IsFiltersChanged));
                };
            }
        }
    }
}

/*
 * Drives a feedback poll about one contact: the user ticks feedback items of one kind (gratitude
 * or wishes), may add a custom entry with a hashtag and comment, and saves. Prepare copies the
 * navigation link's data into fields, and UpdateFeedback turns the catalog into hashtag groups of
 * checkbox view models, preselecting what the user already sent. Subscriptions on the checkboxes
 * and on the custom entry apply the selection limit and re-raise IsPollChanged and IsFormValid,
 * which gate SaveCommand. Saving sends the sorted selected ids, runs the link's callback and
 * navigates back, while toggling AlternativePollsEnable persists the flag and rebuilds the items
 * from another theme.
 */
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Models;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Common;
using SoltaRia.Views.Common;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using DynamicData;
using DynamicData.Binding;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DataModel.Responses.Karma;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace SoltaRia.ViewModels.Karma
{
    /// <summary>
    /// Представляет данные, необходимые для роботы опроса KARMA
    /// </summary>
    public class KarmaPollViewModel : PageVM
    {
        private readonly IPropertiesStorageService _propertiesStorageService;

        public ICommand SaveCommand { get; }

        public ICommand SelectHashtagCommand { get; }

        /// <summary>
        /// Whole catalog as passed in, across all themes and feedback types; UpdateFeedback filters
        /// it on every rebuild.
        /// </summary>
        private IEnumerable<KarmaFeedback> _feedbackCatalog;
        private KarmaContactFeedback _userFeedback;
        private KarmaContact _userContact;
        private KarmaFeedbackType _feedbackType;
        /// <summary>
        /// Distinct hashtags of the current theme and type in sorting order, offered by
        /// SelectHashtagCommand; the custom entry is appended only after this list is built, so it
        /// never adds to it.
        /// </summary>
        private IReadOnlyCollection<string> _hashtags;
        private Func<Task> _callback;
        private bool _alternativePollsEnable;
        /// <summary>
        /// When set, UpdateFeedback appends a custom entry with this id; when null, no custom entry
        /// is built.
        /// </summary>
        private int? _customFeedbackId;
        private int? _customCommentMinLength;
        private int? _customCommentMaxLength;
        private string _standartThemeName;
        /// <summary>
        /// Checkbox of the custom entry from the latest rebuild; its hashtag and comment are sent
        /// only while it is checked.
        /// </summary>
        private KarmaCheckboxViewModel _customFeedbackViewModel;

        public KarmaPollViewModel(
            IKarmaLogic karmaLogic,
            INavigationService navigationService, 
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            IPropertiesStorageService propertiesStorageService)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            // Start with an empty collection so bindings and GetSelectedIds work before Prepare
            // replaces it.
            Items = new ObservableCollection<KarmaHashtagViewModel>();
            State = PageStateType.Default;
            _propertiesStorageService = propertiesStorageService;

            // The command can run only when the selection differs from what was saved and a
            // checked custom entry is complete.
            SaveCommand = BuildPageVmCommand(
                    async () =>
                    {
                        State = PageStateType.MinorLoading;

                        // Runs the save through the exception handler with the snackbar flag on
                        // and the page-state flag off; the state set above is reset below on its
                        // own.
                        var result = await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(
                        async () =>
                        {
                            // Relies on Prepare having set the contact and type; the custom
                            // hashtag and comment become null unless the custom checkbox is
                            // checked, so a filled but unchecked entry is not sent.
                            await karmaLogic.UpdateFeedbackAsync(
                                _userContact.Id,
                                GetSelectedIds(),
                                _customFeedbackViewModel?.IsChecked ?? false ? _customFeedbackViewModel?.Hashtag : null,
                                _customFeedbackViewModel?.IsChecked ?? false ? _customFeedbackViewModel?.Comment : null,
                                _feedbackType,
                                CancellationToken);

                            // The callback runs after the update and before leaving the page, so
                            // the caller can refresh before it is shown again.
                            await _callback();
                            await NavigationService.NavigateBackAsync(true);
                        }).IfShowSnackbar(true).IfChangePageState(false), this);

                        // Reached after the handled task returns, so loading also ends when saving
                        // fails.
                        State = PageStateType.Default;
                    },
                    () => IsPollChanged && IsFormValid);

            // The parameter is the checkbox whose hashtag is chosen; in this file only the custom
            // entry's hashtag is used.
            SelectHashtagCommand = this.BuildPageVmCommand<KarmaCheckboxViewModel>(async viewModel =>
            {
                var selectCommand = new Command<ShowAllItemViewModel>(async item =>
                {
                    viewModel.Hashtag = item.Value;
                    await NavigationService.NavigateBackAsync(true);
                });

                // One shared command serves every list item: choosing an item writes its text to
                // the checkbox's Hashtag and pops the list page.
                await NavigationService.NavigateAsync(PageType.ShowAllListPage, new ShowAllVMLink(
                    "Выберите #hashtag",
                    _hashtags.Select(hashtag => new ShowAllItemViewModel(hashtag, selectCommand)),
                    new DataTemplate(() => new ViewCell { View = new ShowAllItemView() })));
            });
        }

        /// <inheritdoc/>
        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            // Any other parameter leaves all fields unset, and the commands and UpdateFeedback
            // depend on them.
            if (parameter is KarmaPollVmLink link)
            {
                _feedbackCatalog = link.FeedbackCatalog;
                _userFeedback = link.UserFeedback;
                _userContact = link.UserContact;
                _feedbackType = link.FeedbackType;
                _customFeedbackId = link.CustomFeedbackId;
                _customCommentMinLength = link.CustomCommentMinLength;
                _customCommentMaxLength = link.CustomCommentMaxLength;
                _standartThemeName = link.StandartThemeName;
                _callback = link.Callback;

                // The first theme that differs from the standard one becomes the alternative; it
                // stays null when the catalog has only the standard theme, which keeps the
                // standard items even if the stored flag is on.
                AlternativePollsName = _feedbackCatalog.FirstOrDefault(feedback => feedback.Theme != _standartThemeName)?.Theme;

                // Must follow the name lookup above, since UpdateFeedback reads
                // AlternativePollsName to choose the theme.
                UpdateFeedback();

                // Comment and hashtag edits do not pass through the IsChecked pipeline, so they
                // refresh validity and change state here.
                _customFeedbackViewModel?.WhenAnyValue(vm => vm.Comment)
                    .Subscribe(_ => RaisePollChangePropertyChanged());

                _customFeedbackViewModel?.WhenAnyValue(vm => vm.Hashtag)
                    .Subscribe(_ => RaisePollChangePropertyChanged());
            }
        }

        [Reactive]
        public ObservableCollection<KarmaHashtagViewModel> Items { get; private set; }

        /// <summary>
        /// Возвращает описание формы
        /// </summary>
        public string Description => _feedbackType switch
        {
            KarmaFeedbackType.Gratitude => "Можно выбрать до 3 пунктов.\nКоллега узнает, что именно вы отметили его работу",
            KarmaFeedbackType.Wishes => "Можно выбрать только один пункт.\nВаш коллега не узнает, кто именно отправил пожелание",
            _ => throw new NotImplementedException()
        };

        /// <summary>
        /// Возвращает заголовок формы
        /// </summary>
        public string Title => _feedbackType switch
        {
            KarmaFeedbackType.Gratitude => "Благодарность",
            KarmaFeedbackType.Wishes => "Пожелание",
            _ => throw new NotImplementedException()
        };

        /// <summary>
        /// Возвращает информацию о валидности формы
        /// </summary>
        public bool IsFormValid
        {
            get
            {
                // A checked custom entry needs a hashtag, a non-blank comment and a length within
                // the limits; a missing limit becomes int.MinValue or int.MaxValue and so never
                // fails. With min 10, a six-letter comment is invalid.
                if (_customFeedbackViewModel?.IsChecked == true)
                    return
                        !string.IsNullOrWhiteSpace(_customFeedbackViewModel?.Hashtag)
                        && !string.IsNullOrWhiteSpace(_customFeedbackViewModel?.Comment)
                        && (_customFeedbackViewModel.Comment.Length >= _customFeedbackViewModel.CommentMinLength.GetValueOrDefault(int.MinValue)
                        && _customFeedbackViewModel.Comment.Length <= _customFeedbackViewModel.CommentMaxLength.GetValueOrDefault(int.MaxValue));

                // Without a checked custom entry there is nothing else to validate.
                return true;
            }
        }

        /// <summary>
        /// Возвращает информацию об измнении опроса
        /// </summary>
        public bool IsPollChanged
        {
            get
            {
                // Saved ids of this type, sorted ascending, are compared with the sorted current
                // selection; no saved feedback counts as an empty list, so any tick means changed.
                // With equal ids, only edits to the custom entry count.
                if ((_userFeedback?.Feedback?.Where(feedback => feedback.Feedback.Type == _feedbackType)
                        .Select(feedback => feedback.Feedback.Id)
                        .OrderBy(id => id) ?? Enumerable.Empty<int>())
                        .SequenceEqual(GetSelectedIds()))
                    return _customFeedbackViewModel?.IsChanged ?? false;

                return true;
            }
        }

        /// <summary>
        /// Sorting lets SequenceEqual in IsPollChanged ignore the order in which boxes were ticked.
        /// </summary>
        private IEnumerable<int> GetSelectedIds() =>
            Items.Select(group => group.Where(checkbox => checkbox.IsChecked).Select(checkbox => checkbox.Id))
            .SelectMany(ids => ids)
            .OrderBy(id => id);


        /// <summary>
        /// Возвращает или задает состояние опроса альтернативных опросов
        /// </summary>
        public bool AlternativePollsEnable
        {
            // Each read reloads the stored flag, false when nothing is stored, and overwrites the
            // backing field with it.
            get => _alternativePollsEnable = _propertiesStorageService.GetBoolPropertyValue(new AppBoolPropertyTypeModel(AppBoolPropertyType.KarmaAlternativePolls)) ?? default;

            // Stores the flag, then rebuilds the items, which replaces the custom entry view
            // model, so its listeners are attached again.
            set => SetProperty(ref _alternativePollsEnable, value, () =>
            {
                _propertiesStorageService.SetProperty(new AppBoolPropertyTypeModel(AppBoolPropertyType.KarmaAlternativePolls), value);
                UpdateFeedback();

                // The new custom entry view model needs its own comment and hashtag listeners.
                _customFeedbackViewModel?.WhenAnyValue(vm => vm.Comment)
                    .Subscribe(_ => RaisePollChangePropertyChanged());

                _customFeedbackViewModel?.WhenAnyValue(vm => vm.Hashtag)
                    .Subscribe(_ => RaisePollChangePropertyChanged());
            });
        }

        /// <summary>
        /// Возвращает или задает альтернативное название опроса
        /// </summary>
        [Reactive]
        public string AlternativePollsName { get; set; }

        /// <summary>
        /// Shown on an item that is locked because the user already left the opposite kind of
        /// feedback; a type other than the two known ones throws.
        /// </summary>
        private string DisabledDescription => _feedbackType switch
        {
            KarmaFeedbackType.Gratitude => "Вы оставили пожелание",
            KarmaFeedbackType.Wishes => "Вы оставили благодарность",
            _ => throw new NotImplementedException()
        };

        /// <summary>
        /// Selection limit per type: up to 3 for gratitude and 1 for wishes.
        /// </summary>
        private int MaxSupportedCheckboxes => _feedbackType switch
        {
            KarmaFeedbackType.Gratitude => 3,
            KarmaFeedbackType.Wishes => 1,
            _ => throw new NotImplementedException()
        };

        private void UpdateFeedback()
        {
            // The alternative theme is used only when it exists and the stored flag is on;
            // otherwise the standard theme.
            var feedbackCatalog = !string.IsNullOrEmpty(AlternativePollsName) && AlternativePollsEnable
                ? _feedbackCatalog.Where(feedback => feedback.Theme == AlternativePollsName)
                : _feedbackCatalog.Where(feedback => feedback.Theme == _standartThemeName);

            _hashtags = feedbackCatalog.Where(feedback => feedback.FeedbackType == _feedbackType)
                .OrderBy(feedback => feedback.SortingOrder)
                .Select(feedback => feedback.Hashtag)
                .Distinct()
                .ToList();

            // The custom entry gets SortingOrder int.MaxValue so it sorts last, and its hashtag is
            // left unset, so it is grouped by that unset key.
            if (_customFeedbackId.HasValue)
            {
                feedbackCatalog = feedbackCatalog.Append(new KarmaFeedback
                {
                    Id = _customFeedbackId.Value,
                    FeedbackType = _feedbackType,
                    Name = "Свой выбор",
                    SortingOrder = int.MaxValue
                });
            }

            // Items are ordered before grouping so groups appear in the order of their first item,
            // and each group is sorted again inside.
            var things = feedbackCatalog.Where(feedback => feedback.FeedbackType == _feedbackType)
                .OrderBy(feedback => feedback.SortingOrder)
                .GroupBy(feedback => feedback.Hashtag)
                .Select(group => new KarmaHashtagViewModel(
                    group.Key,
                    group.OrderBy(value => value.SortingOrder)
                        .Select(value =>
                        {
                            // A matching saved entry of this type makes the box start checked and
                            // supplies its saved hashtag and comment.
                            var feedbackByContactList = _userFeedback?.Feedback?
                                .Where(feedback => feedback.Feedback.Type == _feedbackType)
                                .FirstOrDefault(feedback => feedback.Feedback.Id == value.Id);

                            var isHas = value.Id == _customFeedbackId;
                            // The box is locked when the user already sent the opposite feedback
                            // named by this item; with no saved feedback the comparison is null,
                            // so the box is enabled.
                            var isEnabled = _userFeedback?.Feedback?
                                .Where(feedback => feedback.Feedback.Type == value.OppositeFeedbackType)
                                .Any(feedback => feedback.Feedback.Id == value.OppositeFeedbackId) != true;

                            // A locked box gets DisabledDescription and an enabled one an empty
                            // description; the limit logic below reads that text to keep locked
                            // boxes disabled.
                            var viewModel = new KarmaCheckboxViewModel(value.Name, value.Id, feedbackByContactList != null, isEnabled, isEnabled ? string.Empty : DisabledDescription, isHas, feedbackByContactList?.HashTag, feedbackByContactList?.Comment, _customCommentMinLength, _customCommentMaxLength);                           
                            if (isHas)
                                _customFeedbackViewModel = viewModel;

                            return viewModel;
                        })
                        .ToList()))
                .ToList();

            // Replacing the collection raises the reactive property change so the view rebinds to
            // the new groups.
            Items = new ObservableCollection<KarmaHashtagViewModel>(things);

            // Each group reports its IsChecked changes; on each one the limit is applied again
            // across all groups.
            Items.ForEach(group => group.ToObservableChangeSet()
                .AutoRefresh(vm => vm.IsChecked)
                .WhenPropertyChanged(vm => vm.IsChecked)
                .Subscribe(value =>
                {
                    // Counts checked boxes across all groups, since the limit applies to the whole
                    // poll and not per hashtag.
                    var checkedCount = Items.Sum(b => b.Count(checkbox => checkbox.IsChecked));

                    // Only unchecked boxes are touched, so checked ones can still be cleared. For
                    // gratitude, the third tick disables every remaining box, and clearing one
                    // enables the unlocked ones again.
                    Items.ForEach(c => c.Where(checkbox => !checkbox.IsChecked).ForEach(checkbox =>
                        checkbox.IsEnabled = string.IsNullOrEmpty(checkbox.Description) && checkedCount < MaxSupportedCheckboxes));

                    RaisePollChangePropertyChanged();
                }));
        }

        /// <summary>
        /// Both properties are computed and have no setters, so each input change must raise their
        /// notifications by hand.
        /// </summary>
        private void RaisePollChangePropertyChanged()
        {
            OnPropertyChanged(nameof(IsPollChanged));
            OnPropertyChanged(nameof(IsFormValid));
        }
    }
}

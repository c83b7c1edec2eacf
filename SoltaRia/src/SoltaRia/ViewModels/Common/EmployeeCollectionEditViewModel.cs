/*
 * Lets the user edit a set of selected colleague logins passed in through an
 * EmployeeCollectionEditVmLink, then save them back through that link. Prepare must run first,
 * because it stores the link that HasChanges, the load and the save all read. On first appearance,
 * suggestion groups are fetched and their items pre-selected from the link's logins; logins found
 * in no group go into a group of picks placed first. Typing at least three characters runs a
 * throttled directory search, and tapping a result selects it or adds it to the picks. Saving is
 * allowed only while the selection differs from the link's and no save is running.
 */
using DataModel.Directory2;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.DependencyServices.Interfaces;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Directory;
using SoltaRia.ViewModels.Directory.EmployeeDetails;
using Polly;
using Polly.Registry;
using ReactiveUI.Fody.Helpers;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using System.Collections.ObjectModel;
using SoltaRia.Builders;
using DataModel.Responses.Birthdays;
using TalvoNex.Extensions;
using System.Collections.Generic;
using TalvoNex.Core.Logic.Interfaces;
using System.Reactive.Linq;
using ReactiveUI;

namespace SoltaRia.ViewModels.Common
{
    public class EmployeeCollectionEditViewModel : PageVM
	{
		private readonly IReadOnlyPolicyRegistry<string> _policyRegistry;
		private readonly IBirthdaysLogic _birthdaysLogic;
		/// <summary>
		/// Holds picks that are not in any suggestion group; it is put at the front of Groups only
		/// once it has items.
		/// </summary>
		private readonly EmployeeCollectionGroupViewModel _selectedCollectionGroup;
		/// <summary>
		/// Shared by every group built here, so each one observes replacements of the Groups
		/// collection.
		/// </summary>
		private readonly IObservable<ObservableCollection<EmployeeCollectionGroupViewModel>> _groupsChangedObservable;
		/// <summary>
		/// Source of the original selection, the page texts and the save action; it is null until
		/// Prepare runs.
		/// </summary>
		private EmployeeCollectionEditVmLink _link;

		[Reactive]
		public bool IsSaving { get; private set; } = false;

		[Reactive]
		public string SearchText { get; set; }

		[Reactive]
		public string SaveButtonText { get; private set; }

		[Reactive]
        public ObservableCollection<EmployeeCollectionGroupViewModel> Groups { get; private set; } = new ObservableCollection<EmployeeCollectionGroupViewModel>();

		[Reactive]
		public ObservableCollection<EmployeeItemViewModel> SearchEmployees { get; private set; }

		public ICommand EmployeeTapFromSearchCommand { get; }

		public ICommand EmployeeTapFromSuggestionsCommand { get; }

		public ICommand SaveCommand { get; }

		public EmployeeCollectionEditViewModel(
			INavigationService navigationService,
			IDialogService dialogService,
			IDebuggerService debuggerService,
			IAnalyticsService analyticsService,
			IReadOnlyPolicyRegistry<string> policyRegistry,
			IBirthdaysLogic birthdaysLogic,
			IDirectoryLogic2 directoryLogic)
			: base(navigationService, dialogService, debuggerService, analyticsService)
		{
			_policyRegistry = policyRegistry;
			_birthdaysLogic = birthdaysLogic;
			_groupsChangedObservable = this.WhenAnyValue(vm => vm.Groups);
			_selectedCollectionGroup = new EmployeeCollectionGroupViewModel(
				_groupsChangedObservable,
				"Выбранные",
				() => OnPropertyChanged(nameof(HasChanges)),
				new ObservableCollection<SelectableEmployeeItemViewModel>());

			EmployeeTapFromSuggestionsCommand = new Command<SelectableEmployeeItemViewModel>(employee =>
			{
				if (employee?.IsEnabled == true)
					employee.IsSelected = !employee.IsSelected;
			});

			// A colleague found by search is selected where the groups already hold them, or else added to the
			// group of picks at the top; the search is then closed.
			EmployeeTapFromSearchCommand = new Command<EmployeeItemViewModel>(employee =>
			{
				if (employee?.Login is null)
					return;

				// The same login may sit in several groups, so every matching item is selected.
				var existing = Groups.SelectMany(group => group).Where(item => item.Login == employee.Login).ToList();
				if (existing.Any())
				{
					existing.ForEach(item => item.IsSelected = true);
				}
				else
				{
					// A load that left the picks group empty did not insert it, so it is inserted
					// here on its first use.
					if (!Groups.Contains(_selectedCollectionGroup))
						Groups.Insert(0, _selectedCollectionGroup);
					_selectedCollectionGroup.Add(new SelectableEmployeeItemViewModel(employee.Login) { IsSelected = true });
				}

				SearchText = null;
			});

			SaveCommand = BuildPageVmCommand(async () =>
			{
				IsSaving = true;
				await ExceptionHandler.PerformCatchableTask(
					new ViewModelPerformableAction(async () =>
						{
							// SelectedLogins can repeat a login that is selected in more than one
							// group; Distinct sends it once.
							await _link.SaveChanges(SelectedLogins.Distinct().ToArray());
							await NavigationService.NavigateBackAsync();
						})
						.IfChangePageState(false)
						.IfShowSnackbar(true),
					this);
				IsSaving = false;
			}, () => HasChanges && !IsSaving);

			// CanPerformSearch is computed from SearchText, so it is re-announced on every change; the search
			// itself waits for a pause in typing.
			this.WhenAnyValue(vm => vm.SearchText)
				.Subscribe(_ => OnPropertyChanged(nameof(CanPerformSearch)));
			this.WhenAnyValue(vm => vm.SearchText)
				.Throttle(TimeSpan.FromMilliseconds(500))
				.Where(_ => CanPerformSearch)
				.ObserveOn(RxApp.MainThreadScheduler)
				.Subscribe(async text =>
				{
					await ExceptionHandler.PerformCatchableTask(
						new ViewModelPerformableAction(async () =>
							{
								var users = await directoryLogic.SearchUsers(new SearchModel { Search = text }, CancellationToken);
								SearchEmployees = new ObservableCollection<EmployeeItemViewModel>(
									users?.Select(user => new EmployeeItemViewModel(user)) ?? Enumerable.Empty<EmployeeItemViewModel>());
							})
							.IfChangePageState(false),
						this);
				});
		}

		public ICommand ScrollCommand { get; set; }

		/// <summary>
		/// "ab" fails, while "abc" passes; " ab " also passes, because Length counts the spaces.
		/// </summary>
		public bool CanPerformSearch => !string.IsNullOrWhiteSpace(SearchText) && SearchText.Length >= 3;

		/// <summary>
		/// Both sides are sorted before comparing, so the order of the logins does not matter: [b,
		/// a] against [a, b] gives no change.
		/// </summary>
		public bool HasChanges => !_link.SelectedLogins
			.OrderBy(login => login)
			.SequenceEqual(SelectedLogins.OrderBy(login => login));

		private IEnumerable<string> SelectedLogins => Groups
			.SelectMany(group => group)
			.Where(group => group.IsSelected)
			.Select(employee => employee.Login);

		public override void Prepare(object parameter)
		{
			base.Prepare(parameter);

			var link = parameter as EmployeeCollectionEditVmLink;

			if (link is null)
			{
				// Every other member assumes a link, so any other parameter is rejected.
				throw new ArgumentException();
			}

			_link = link;
			SaveButtonText = link.SaveButtonText;
			PageTitle = link.PageTitle;
		}

		public override async Task OnAppearing()
		{
			// Once PageDidAppear is set, the groups are not rebuilt and edits in progress are
			// kept.
			if (PageDidAppear)
			{
				return;
			}

			State = PageStateType.Loading;

			await ExceptionHandler
				.PerformCatchableTask(
					new ViewModelPerformableAction(
							async () =>
							{
								// The retry policy wraps the cache policy, so each retry first
								// consults the cache.
								var birthdaysGroups = await _policyRegistry.Get<AsyncPolicy>("WaitAndRetry3TimesExp")
									.WrapAsync(_policyRegistry.Get<AsyncPolicy>("Cache10Min"))
									.ExecuteAsync((_, token) => _birthdaysLogic.GetSuggestionsAsync(token),
										PolicyContextBuilder.GetBirthdaysSuggestionsContext(UserContext.Login),
										CancellationToken);

								// This is a copy that Remove can consume without altering the
								// link's own list.
								var selectedLogins = _link.SelectedLogins.ToList();

								var groups = birthdaysGroups
									.Select(group => new EmployeeCollectionGroupViewModel(
										_groupsChangedObservable,
										group.GroupName,
										() => OnPropertyChanged(nameof(HasChanges)),
										group.EmployeeLogins.Select(login => new SelectableEmployeeItemViewModel(login)
										{
											IsSelected = selectedLogins.Remove(login)
										}).ToObservableCollection()))
									.ToList();

								_selectedCollectionGroup.AddRange(selectedLogins.Select(login => new SelectableEmployeeItemViewModel(login)
								{
									IsSelected = true,
								}));

								if (_selectedCollectionGroup.Any())
								{
									groups.Insert(0, _selectedCollectionGroup);
								}

								// Assigning a new collection fires the Groups observable that the
								// groups share.
								Groups = groups.ToObservableCollection();

								// Selection flags set during construction are re-announced once
								// here.
								OnPropertyChanged(nameof(HasChanges));
								State = PageStateType.Default;
							})
						.IfShowSnackbar(false)
						.IfChangePageState(true),
						this);

			await base.OnAppearing();
		}
	}
}

/*
 * Backs a compliance training page. It offers commands that email compliance documents or a course
 * link, open a course in the browser, or show a course description in a bottom sheet. The
 * constructor fills default document titles, rule texts and one linked course. On first
 * appearance, OnAppearing looks up the user's company through a cached Polly policy and, for two
 * specific company ids, replaces those defaults with company-specific titles, texts, courses and
 * visibility flags. The commands and the loading logic share the page's State property, and they
 * handle failures through ExceptionHandler.
 */
using TalvoNex.Core.Logic.Interfaces;
using DataModel.Compliance;
using SoltaRia.Definitions;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Services.Compliance.ItemsViewModels;
using Polly;
using Polly.Registry;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Builders;
using SoltaRia.Definitions.Enums;
using SoltaRia.ViewModels.Interfaces;
using TalvoNex.Extensions;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.Compliance
{
	/// <summary>
	/// Implements the bottom sheet appear and dismiss handler interfaces, so the page can react to
	/// BottomSheetShouldAppearEvent by showing the sheet bound to OpenedCourse.
	/// </summary>
	public class ComplianceTrainingViewModel : PageVM, IBaseBottomSheetAppearHandler, IBaseBottomSheetDismissHandler
	{
		#region Services

		private readonly IReadOnlyPolicyRegistry<string> _policyRegistries;
		private readonly IComplianceLogic _complianceLogic;
		private readonly IDirectoryLogic2 _directoryLogic;
		private readonly ICommand openCourseDescriptionCommand;
		private readonly ICommand openTrainingCourseCommand;

		/// <summary>
		/// Raised only by openCourseDescriptionCommand, after OpenedCourse has been set.
		/// </summary>
		public event EventHandler BottomSheetShouldAppearEvent;
		public event EventHandler BottomSheetShouldDismissEvent;

		public ICommand SendFileCommand { get; }
		public ICommand SendTrainingCourseCommand { get; }

		#endregion

		#region Constructor and commands

		public ComplianceTrainingViewModel(
			INavigationService navigationService,
			IDialogService dialogService,
			IDebuggerService debuggerService,
			IAnalyticsService analyticsService,
			IComplianceLogic complianceLogic,
			IDirectoryLogic2 directoryLogic,
			IXamarinEssentialsWrapper xamarinEssentialsWrapper,
			IReadOnlyPolicyRegistry<string> policyRegistries) : base(navigationService, dialogService, debuggerService, analyticsService)
		{
			_policyRegistries = policyRegistries;
			_complianceLogic = complianceLogic;
			_directoryLogic = directoryLogic;

			// The document type comes in as the command parameter and is passed unchanged to
			// GetDocs. MinorLoading is shown only after the user confirms the dialog.
			SendFileCommand = new AwaitableCommand<ComplianceDocumentType>(async docType =>
			{
				var answer = await DialogService.DisplayAlert(null,
					"Отправить документ на почту?", "Да", "Нет");

				if (answer)
				{
					State = PageStateType.MinorLoading;
					// IfChangePageState(false) is passed, so this command sets MinorLoading before
					// the call and Default after it. The success snackbar appears only if GetDocs
					// completes without throwing.
					await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
						{
							await _complianceLogic.GetDocs(docType, CancellationToken);
							DialogService.ShowSnackbar("Файл успешно отправлен");
						}).IfChangePageState(false)
						.IfShowSnackbar(), this);
					State = PageStateType.Default;
				}
			});

			// Unlike SendFileCommand, this command sets MinorLoading before the confirmation
			// dialog. It then resets to Default whether the user answers yes or no.
			SendTrainingCourseCommand = BuildPageVmCommand(async () =>
			{
				State = PageStateType.MinorLoading;

				var answer = await DialogService.DisplayAlert(null,
					"Отправить ссылку на обучающий курс на почту?", "Да", "Нет");

				if (answer)
				{
					await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
						{
							// Always requests the IntroAndCodexLinks document type, regardless of
							// which course is shown.
							await _complianceLogic.GetDocs(ComplianceDocumentType.IntroAndCodexLinks,
								CancellationToken);
							DialogService.ShowSnackbar("Ссылка успешно отправлена");
						})
						.IfChangePageState(false)
						.IfShowSnackbar(), this);
				}

				State = PageStateType.Default;
			});

			openTrainingCourseCommand = BuildPageVmCommand<ComplianceCourseWithLinkItemViewModel>(async course =>
			{
				// A null or empty Link makes the command do nothing, and State is left untouched.
				if (!string.IsNullOrEmpty(course.Link))
				{
					State = PageStateType.MinorLoading;

					await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
					{
						await xamarinEssentialsWrapper.OpenAsync(course.Link, new BrowserLaunchOptions());
					}).IfChangePageState(false)
						.IfShowSnackbar(), this);

					State = PageStateType.Default;
				}
			});

			// OpenedCourse is assigned before the event is raised, so whatever shows the bottom
			// sheet already sees the selected course.
			openCourseDescriptionCommand = new Command<ComplianceCourseWithLinkItemViewModel>(course =>
			{
				OpenedCourse = course;
				BottomSheetShouldAppearEvent?.Invoke(this, EventArgs.Empty);
			});

			// These defaults are written to the backing fields, not the public properties, so no
			// change notification is raised. OnAppearing may overwrite them through the notifying
			// setters.
			_pt020Filename = "ПТ-020 «Соблюдение антикоррупционного законодательства»";
			_pt020AdditionFilename = "ПТ-049 «Подарки и деловое гостеприимство»";
			_pt021Filename = "ПТ-021 «Управление конфликтом интересов»";

			var sb = new StringBuilder();

			sb.Append(
				"Защищает компании от риска ненадлежащего поведения при принятии или " +
				"дарении подарков и знаков делового гостеприимства в качестве вознаграждения или склонения к совершению " +
				"каких-то действий или бездействию.");

			ThirdRuleDescription = sb.ToString();

			FourthRuleDescription = "Политика отражает применимые принципы по предупреждению и управлению " +
				"ситуациями конфликта интересов, чтобы гарантировать, что принятие деловых решений не основано на " +
				"личном интересе.";

			// The single course item receives both commands, so its open and description actions
			// route back into this view model.
			_coursesCollection = new List<ComplianceCourseItemViewModel>
			{
				new ComplianceCourseWithLinkItemViewModel("«Кодекс этики и комплаенс» " +
					"в составе обязательной программы «Безопасность и защита в Орион»", "Вы узнаете основные " +
					"положения Кодекса делового поведения и этики Орион. Научитесь действовать в спорных этических " +
					"ситуациях и узнаете, куда обратиться за помощью.",
					"https://learning.example/education/" +
					"program/compliance-course", openTrainingCourseCommand, openCourseDescriptionCommand)
			};
			#endregion
		}

		public string PT020Filename
		{
			get => _pt020Filename;
			set
			{
				_pt020Filename = value;
				OnPropertyChanged(nameof(PT020Filename));
			}
		}
		
		public string PT020AdditionFilename
		{
			get => _pt020AdditionFilename;
			set
			{
				_pt020AdditionFilename = value;
				OnPropertyChanged(nameof(PT020AdditionFilename));
			}
		}
		
		public string PT021Filename
		{
			get => _pt021Filename;
			set
			{
				_pt021Filename = value;
				OnPropertyChanged(nameof(PT021Filename));
			}
		}
		
		public string MemoPT049Filename
		{
			get => _memoPT049Filename;
			set
			{
				_memoPT049Filename = value;
				OnPropertyChanged(nameof(MemoPT049Filename));
			}
		}

		public string MemoConflictInterestFilename
		{
			get => _memoConflictInterestFilename;
			set
			{
				_memoConflictInterestFilename = value;
				OnPropertyChanged(nameof(MemoConflictInterestFilename));
			}
		}
		
		public string ConflictDisclosureSheetFilename
		{
			get => _conflictDisclosureSheetFilename;
			set
			{
				_conflictDisclosureSheetFilename = value;
				OnPropertyChanged(nameof(ConflictDisclosureSheetFilename));
			}
		}

		public List<ComplianceCourseItemViewModel> CoursesCollection
		{
			get => _coursesCollection;
			set
			{
				_coursesCollection = value;
				OnPropertyChanged(nameof(CoursesCollection));
			}
		}

		/// <summary>
		/// Backing stores are private auto-properties. Only the public setters above raise
		/// OnPropertyChanged.
		/// </summary>
		private string _pt020Filename { get; set; }
		private string _pt020AdditionFilename { get; set; }
		private string _pt021Filename { get; set; }
		private string _memoPT049Filename { get; set; }
		private string _memoConflictInterestFilename { get; set; }
		private string _conflictDisclosureSheetFilename { get; set; }
		private List<ComplianceCourseItemViewModel> _coursesCollection { get; set; }

		/// <summary>
		/// ReactiveUI.Fody weaves property-change notification into these auto-properties at build
		/// time.
		/// </summary>
		[ReactiveUI.Fody.Helpers.Reactive]
		public string ThirdRuleDescription { get; private set; }

		[ReactiveUI.Fody.Helpers.Reactive]
		public string FourthRuleDescription { get; private set; }

		[ReactiveUI.Fody.Helpers.Reactive]
		public ComplianceCourseWithLinkItemViewModel OpenedCourse { get; private set; }

		/// <summary>
		/// Stays false unless OnAppearing takes the 105212 branch.
		/// </summary>
		[ReactiveUI.Fody.Helpers.Reactive]
		public bool AllCoursesSendButtonIsVisible { get; set; }

		[ReactiveUI.Fody.Helpers.Reactive]
		public bool DigitalDataIsVisible { get; set; }

		public override async Task OnAppearing()
		{
			// Loading runs only on the first appearance. Later appearances return before
			// base.OnAppearing is reached.
			if (PageDidAppear)
				return;

			State = PageStateType.Loading;

			await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
			{
				// The policy is looked up by the Cache2Hours key. The Polly context is built from
				// the login, so a cache policy can key the stored result per user. The token
				// supplied by Polly is ignored, and the view model's CancellationToken is used
				// instead.
				var resp = await _policyRegistries.Get<IAsyncPolicy>(PolicyTypes.Cache2Hours.ToString())
				.ExecuteAsync((context, token) => _directoryLogic.GetCompany(CancellationToken, UserContext.Login, true),
				PolicyContextBuilder.GetCompanyContext(UserContext.Login), CancellationToken);

				// A null response or an empty list yields a null companyId. Null matches neither
				// branch, so every constructor default stays in place.
				var companyId = resp?.FirstOrDefault()?.Id;

				// Only this id switches every document title, both rule texts and the course list,
				// and turns on both visibility flags.
				if (companyId == 105212)
				{
					PT020Filename = "ПТ-ДИ-020 Соблюдение антикоррупционного законодательства";
					PT020AdditionFilename = "ПТ-ДИ-049 Подарки и деловое гостеприимство";
					PT021Filename = "ПТ-ДИ-021 Управление конфликтом интересов в ООО «Орион Диджитал»";
					MemoPT049Filename = "Памятка по ПТ-ДИ-049 Подарки и деловое гостеприимство";
					MemoConflictInterestFilename = "Памятка по Процедуре рассмотрения и " +
						"урегулирования конфликта интересов";
					ConflictDisclosureSheetFilename = "Лист раскрытия конфликта интересов";

					var sb = new StringBuilder();

					sb.Append(
						"В рамках исполнения своих должностных обязанностей не принимать любые незаконные платежи или выгоды,");
					sb.Append(
					" а также подарки, не соответствующие критериям приемлемости, и (или) стоимостью свыше 5000 рублей. ");
					sb.Append(
						"В случае получения неприемлемого подарка, и (или) стоимостью свыше 5000 рублей, который невозможно " +
						"вернуть, необходимо заполнить Реестр полученных подарков.");

					ThirdRuleDescription = sb.ToString();

					// The builder is cleared and reused. Without Clear, FourthRuleDescription
					// would begin with the third rule's text.
					sb.Clear();

					sb.Append("Не допускать ситуации конфликта интересов. Вовремя раскрыть возникший конфликт интересов: заполнить " +
						"Лист раскрытия конфликта интересов и направить ");
					sb.Append("его своему прямому руководителю и в Центр Комплаенс (compliance@corp.example), чтобы урегулировать " +
						"ситуацию.");

					FourthRuleDescription = sb.ToString();

					CoursesCollection = new List<ComplianceCourseItemViewModel>
					{
						"Кодекс делового поведения и этики.",
						"Комплаенс - соблюдение антикоррупционного законодательства."
					};

					AllCoursesSendButtonIsVisible = true;
					DigitalDataIsVisible = true;
				}
				else if (companyId == 182507)
				{
					MemoPT049Filename = "Памятка по подаркам и деловому гостеприимству";
					MemoConflictInterestFilename = "Памятка по управлению конфликтом интересов";
				}

				// Reached only if the fetch and all assignments finish without throwing. Otherwise
				// State is left as Loading unless the exception handler changes it.
				State = PageStateType.Default;

			}), this);

			await base.OnAppearing();
		}
	}
}

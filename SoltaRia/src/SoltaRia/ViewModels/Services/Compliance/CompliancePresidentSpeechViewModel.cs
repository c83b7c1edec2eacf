/*
 * Backs the compliance speech page with a photo, a title and a body text, all bound to the view.
 * The constructor fills in a default speech. On the first appearance, OnAppearing loads the user's
 * companies through a cache policy from the Polly registry. If the first company's Id matches one
 * specific value, the photo, title and text are replaced with a signed quote and the author flag
 * is turned off. Otherwise the default content stays. State is Loading while the lookup runs and
 * returns to Default once the switch has run.
 */
using DataModel.Directory2;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Builders;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services.Interfaces;
using Polly;
using Polly.Registry;
using ReactiveUI.Fody.Helpers;
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.Compliance
{
	public class CompliancePresidentSpeechViewModel : PageVM
	{
		/// <summary>
		/// Named Polly policies; OnAppearing takes the async cache policy named by
		/// PolicyTypes.Cache2Hours from here.
		/// </summary>
		readonly IReadOnlyPolicyRegistry<string> _policyRegistries;
		readonly IDirectoryLogic2 _directoryLogic;
		private ImageSource _photo;
		/// <summary>
		/// The setter raises OnPropertyChanged on every assignment, even when the value does not
		/// change.
		/// </summary>
		public ImageSource Photo
		{
			get { return _photo; }
			set
			{
				_photo = value;
				OnPropertyChanged(nameof(Photo));
			}
		}

		private string _speechTitle;
		public string SpeechTitle
		{
			get { return _speechTitle; }
			set
			{
                _speechTitle = value;
                OnPropertyChanged(nameof(SpeechTitle));
            }
		}

		private string _speechDescription;
		public string SpeechDescription
		{
			get { return _speechDescription; }
			set
			{
                _speechDescription = value;
                OnPropertyChanged(nameof(SpeechDescription));
            }
		}

		/// <summary>
		/// ReactiveUI.Fody weaves change notification into this auto property, and the private
		/// setter keeps changes inside this class.
		/// </summary>
		[Reactive]
		public bool IsAuthorVisible { get; private set; }

		public CompliancePresidentSpeechViewModel(INavigationService navigationService, IDialogService dialogService, IDebuggerService debuggerService, IAnalyticsService analyticsService, IDirectoryLogic2 directoryLogic, IReadOnlyPolicyRegistry<string> policyRegistries) : base(navigationService, dialogService, debuggerService, analyticsService)
		{
			IsAuthorVisible = true;
			_policyRegistries = policyRegistries;
			_directoryLogic = directoryLogic;

			// These lines assign the backing fields directly, so no property-change notifications
			// fire during construction.
			_photo = AppPNGImage.ImageObmenoPresident;
			_speechTitle = "Уважаемые друзья!";

			// Sentences in a paragraph are joined by the leading space in each Append, and
			// paragraphs are separated by two Environment.NewLine.
			var sb = new StringBuilder();
			sb.Append("Вертекс — успешная цифровая экосистема, лидер российского телекоммуникационного рынка.");
			sb.Append(" Наш успех основан на доверии миллионов клиентов, наших контрагентов и партнеров, акционеров и");
			sb.Append($" сотрудников. Основой нашего успеха являются высокие этические принципы и ответственность за слова и действия.{Environment.NewLine}{Environment.NewLine}");
            
			sb.Append("Каждый день открывает перед нами новые возможности для достижения новой вершины.");
			sb.Append(" Однако каждому следует помнить о способах восхождения. Каждый шаг и каждое действие имеют значение.");
			sb.Append(" Любой неэтичный поступок способен перечеркнуть достижения всей Компании, нанести огромный финансовый");
			sb.Append($" и репутационный ущерб и подорвать доверие клиентов и партнеров.{Environment.NewLine}{Environment.NewLine}");
            
			sb.Append("В Вертекс приверженность принципам деловой этики и соблюдение законодательства являются фундаментом корпоративной культуры.");
			sb.Append(" Мы приняли Кодекс делового поведения и этики, в котором сформулировали наши ценности, принципы взаимодействия с клиентами,");
			sb.Append($" сотрудниками, контрагентами и иными заинтересованными сторонами.{Environment.NewLine}{Environment.NewLine}");
            
			sb.Append("Кодекс доступен на различных корпоративных онлайн ресурсах Компании. Ознакомление с Кодексом,");
			sb.Append(" а также его соблюдение являются обязанностью каждого сотрудника Компании.");
			sb.Append(" Прошу Вас неукоснительно соблюдать Кодекс, чтобы вместе достигать заслуженного успеха Компании.");

			_speechDescription = sb.ToString();
		}

		public override async Task OnAppearing()
		{
			// Later appearances return here, which skips both the reload and base.OnAppearing.
			if (PageDidAppear)
				return;

			State = PageStateType.Loading;

			await PerformCatchableTask(async () =>
			{
				// The cache context is built from UserContext.Login. The delegate ignores the
				// policy's context and token and passes the view model's own CancellationToken to
				// GetCompany.
				var companies = await _policyRegistries.Get<IAsyncPolicy>(PolicyTypes.Cache2Hours.ToString()).ExecuteAsync((context, token) =>
				{
					return _directoryLogic.GetCompany(CancellationToken, UserContext.Login, true);
				}, PolicyContextBuilder.GetCompanyContext(UserContext.Login), CancellationToken);

				// A null result, an empty list or a null first item all give a null id, which
				// matches no case and leaves the default speech in place.
				var company = companies?.FirstOrDefault()?.Id;
				switch (company)
				{
					// Only this company id swaps the content; every other id keeps the
					// constructor's text.
					case 105212:
						Photo = AppPNGImage.ImageObmenoItDirector;
						SpeechTitle = string.Empty;

						var sb = new StringBuilder();
						sb.Append("«Кодекс делового поведения и этики является базовым нормативным документом Вертекс Лаб." +
							" Этичность, честность и справедливость – основа поведения и безусловное требование к руководителям," +
							" сотрудникам и членам органов управления нашей Компании.");

						sb.Append("В отношениях друг с другом и с контрагентами мы строим долгосрочное и уважительное сотрудничество," +
							" опираясь на нашу личную репутацию и репутацию Вертекс Лаб.");

						sb.Append("Обновленный Кодекс основан на лучших практиках в области соответствия как законодательным нормам," +
							" так и нормам поведения в обществе. Принимая и соблюдая его положения, мы заявляем" +
							" о себе как о лидерах этичного бизнеса и не боимся такой ответственности.");

						sb.Append("Сегодня добросовестное поведение и внимание к обществу ценятся не меньше цифр в финансовых отчетах. " +
							"Это основа эффективного бизнеса компаний и профессионализма людей, взаимодействующих по всему миру.»" + Environment.NewLine + Environment.NewLine);

						sb.AppendLine("Анна Петрова");
						sb.AppendLine("Генеральный директор ООО «Вертекс Лаб»");
                        // These assignments go through the setters, so the bound view refreshes.
                        SpeechDescription = sb.ToString();
						IsAuthorVisible = false;
						break;
				}

				// If the lambda throws before this line, this code does not set State back to
				// Default.
				State = PageStateType.Default;
			});

			// Runs after the content is loaded.
			await base.OnAppearing();
		}
	}
}

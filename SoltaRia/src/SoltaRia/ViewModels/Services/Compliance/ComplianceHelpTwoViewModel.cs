/*
 * Builds the compliance hotline page on top of the inherited compliance help form. It adds two
 * tappable contact bullets, a theme picker, and overrides for the form's validity check, e-mail
 * subject and send-time validation. The site bullet opens its link; the e-mail bullet asks whether
 * to compose a message or copy the address. Picker changes re-raise IsFormValid, so the send
 * button tracks both the theme and the text. ValidateEmailModel repeats those checks, with a
 * message for each.
 */
using System.Collections.Generic;
using System.Windows.Input;
using DataModel.Requests.Email;
using SoltaRia.Definitions.Constants;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Common;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.Compliance
{
    /// <summary>
    /// "Report a violation": the external hotline contacts, what the line is for, and a form sent
    /// to the hotline address with a chosen theme.
    /// </summary>
    public class ComplianceHelpTwoViewModel : BaseComplianceHelpViewModel
    {
        /// <summary>
        /// Action sheet button titles. The switch below compares the chosen title against these
        /// same constants, so both places stay in step.
        /// </summary>
        private const string WRITE_EMAIL = "Написать Email";
        private const string COPY = "Скопировать";

        /// <summary>
        /// The picker offers every theme. The last entry is the catch-all and is left out of
        /// ReasonsCollection.
        /// </summary>
        private static readonly string[] Themes =
        {
            "Нарушения в области антимонопольного законодательства",
            "Нарушения в области условий труда",
            "Нарушения в сфере прав человека на рабочем месте",
            "Нарушения в области защиты окружающей среды",
            "Нарушения в области антикоррупции",
            "Нарушения в сфере конфликта интересов",
            "Нарушения при использовании инсайдерской информации",
            "Нарушения в области интеллектуальной собственности",
            "Нарушения в области информационной безопасности, включая конфиденциальную информацию и персональные данные",
            "Нарушения в сфере экономической безопасности, включая закупки",
            "Иные нарушения",
        };

        public ComplianceHelpTwoViewModel(
            ILinkHandlerService linkHandlerService,
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            IEmailLogic emailLogic,
            IFileUploadService fileUploadService,
            IFileManagerService fileManagerService,
            IXamarinEssentialsWrapper xamarinEssentialsWrapper)
            : base(navigationService, dialogService, debuggerService, analyticsService, emailLogic,
                fileUploadService, fileManagerService)
        {
            State = PageStateType.Default;
#pragma warning disable CS0618
            // Set before the bullets are built, because their text and tap parameter read
            // EmailAddress.
            EmailAddress = EmailAddresses.INTERNAL_CONTROL_AND_AUDIT;
#pragma warning restore CS0618

            var linkCommand = BuildPageVmCommand<string>(url => linkHandlerService.OpenUriAsync(url));
            var emailCommand = BuildPageVmCommand<string>(async email =>
            {
                // Cancelling or dismissing the sheet returns a value matching neither case, so
                // nothing happens.
                switch (await DialogService.DisplayActionSheet(email, "Отмена", null, WRITE_EMAIL, COPY))
                {
                    case WRITE_EMAIL:
                        // Opens the mail composer with only the recipient filled in.
                        await xamarinEssentialsWrapper.ComposeAsync(new EmailMessage(null, null, email));
                        break;
                    case COPY:
                        await xamarinEssentialsWrapper.SetTextAsync(email);
                        break;
                }
            });

            // Each bullet passes its own target as the command parameter, so one command per kind
            // of contact can serve any bullet.
            HotlineOptions = new List<BulletItemViewModel>
            {
                new BulletItemViewModel
                {
                    Text = new FormattedString { Spans = { new Span { Text = "Сайт: " }, new Span { Text = BrowserLinks.INTERNAL_CONTROL_AND_AUDIT, TextColor = AppColor.DeepSkyBlue } } },
                    TapCommand = linkCommand,
                    TapCommandParameter = BrowserLinks.INTERNAL_CONTROL_AND_AUDIT
                },
                new BulletItemViewModel
                {
                    Text = new FormattedString { Spans = { new Span { Text = "E-mail: " }, new Span { Text = EmailAddress, TextColor = AppColor.DeepSkyBlue } } },
                    TapCommand = emailCommand,
                    TapCommandParameter = EmailAddress
                }
            };

            ThemePickerViewModel = new PickerFieldViewModel(Themes, "Тема");
            // IsFormValid is computed, so it is re-announced on any picker property change,
            // including a new Value.
            ThemePickerViewModel.PropertyChanged += (sender, args) => OnPropertyChanged(nameof(IsFormValid));
        }

        #region -- Properties --

        public IReadOnlyList<BulletItemViewModel> HotlineOptions { get; }

        /// <summary>
        /// Example: the 11 themes yield the first 10 here, omitting the catch-all.
        /// </summary>
        public IReadOnlyList<string> ReasonsCollection { get; } = Themes[..^1];

        public PickerFieldViewModel ThemePickerViewModel { get; }

        /// <summary>
        /// Needs both a chosen theme and non-blank text; MailText comes from the inherited form.
        /// </summary>
        public override bool IsFormValid => !string.IsNullOrWhiteSpace(ThemePickerViewModel?.Value) && !string.IsNullOrWhiteSpace(MailText);

        /// <summary>
        /// Example: theme X gives the subject "Комплаенс / X"; with no theme, the part after the
        /// slash is empty.
        /// </summary>
        protected override string EmailSubject => $"Комплаенс / {ThemePickerViewModel?.Value}";

        #endregion

        protected override bool ValidateEmailModel(EmailRequestModel emailToSend)
        {
            // Each failing check shows its own snackbar and stops the send; the theme is checked
            // before the text.
            if (string.IsNullOrWhiteSpace(ThemePickerViewModel?.Value))
            {
                DialogService.ShowSnackbar("Выберите тему");
                return false;
            }

            if (string.IsNullOrEmpty(emailToSend?.Text))
            {
                DialogService.ShowSnackbar("Опишите суть обращения");
                return false;
            }

            return true;
        }
    }
}

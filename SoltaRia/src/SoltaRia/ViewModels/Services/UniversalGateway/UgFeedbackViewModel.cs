/*
 * Builds a feedback form for the gateway service, with four fixed rating options and a free-text
 * editor inherited from the hotline base. The user can pick only one rating at a time. Sending
 * first checks the rating rule on RatingCollection. If the rule fails, the first error is shown;
 * otherwise the inherited send runs, and FillFields supplies the address, a subject carrying the
 * chosen rating, and the editor text.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions.Attributes;
using SoltaRia.Definitions.Enums;
using SoltaRia.ViewModels.Common;
using SoltaRia.ViewModels.Services.Hotline;
using Xamarin.Forms.Internals;
using INavigationService = SoltaRia.Services.Interfaces.INavigationService;

namespace SoltaRia.ViewModels.Services.UniversalGateway
{
    public class UgFeedbackViewModel : BaseHotlineViewModel
    {
        private readonly ICommand _tapCommand;


        public UgFeedbackViewModel(INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IEmailLogic emailLogicService,
            IAnalyticsService analyticsService) : base(
            navigationService,
            dialogService,
            debuggerService,
            emailLogicService,
            analyticsService)
        {
            State = PageStateType.Default;
            // Every rating option shares this one command, so together the options act as a
            // single-choice group.
            _tapCommand = new Xamarin.Forms.Command<RadioButtonViewModel>(radioButton =>
            {
                // Tapping an option that is already selected does nothing, so the user cannot
                // clear the choice by tapping it again.
                if (radioButton.IsChecked) return;
                // Clears the previous selection before checking the tapped option, so at most one
                // option is checked at a time.
                RatingCollection?.Where(radio => radio.IsChecked).ForEach(radio => radio.IsChecked = false);
                radioButton.IsChecked = true;
                // IsValid depends on whether any rating is checked, so bindings are told to read
                // it again.
                OnPropertyChanged(nameof(IsValid));
            });
            SendEmailCommand = BuildPageVmCommand(async () =>
            {
                if (!IsValid)
                {
                    // Only the first validation error is shown, in a snackbar, and nothing is
                    // sent.
                    DialogService.ShowSnackbar(ValidationResult[0].ErrorMessage);
                    return;
                }

                await SendEmailAsync();
            });
            TitleText = "Обратная связь";
            RatingCollection = new ObservableCollection<RadioButtonViewModel>
            {
                new("Полностью удовлетворен", _tapCommand),
                new("Скорее удовлетворен", _tapCommand),
                new("Не удовлетворен", _tapCommand),
                new("Не взаимодействую", _tapCommand)
            };
        }

        /// <summary>
        /// Оценка работы сервисов
        /// </summary>
        [AnyChecked(ErrorMessage = "Выберите оценку")]
        public IEnumerable<RadioButtonViewModel> RatingCollection { get; }

        /// <inheritdoc />
        protected override void FillFields()
        {
            Email.To = new List<string>
            {
                "ug-feedback@mail.example"
            };
            // A rating must be checked when this runs; otherwise FirstOrDefault yields null and
            // reading Title throws.
            Email.Subject = $"Наш PELTEMEX – УШ – Оценка - {RatingCollection.FirstOrDefault(ratio => ratio.IsChecked).Title}";
            Email.Text = EditorText;
        }
    }
}

/*
 * Supplies the print help page with two fixed, read-only lists of icon-and-text items: usage steps
 * and printing advice. Both lists are built once in the constructor. One step carries a link and a
 * command that opens a dialog, fetches the print configuration through policies taken from the
 * registry, emails its instruction URL and reports the outcome with a snackbar.
 */
using DataModel.Requests.Email;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Builders;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Extensions;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Common;
using Polly;
using Polly.Registry;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.Print
{
    public class PrintHelpViewModel : PageVM
    {
        public PrintHelpViewModel(IPrintLogic printLogic, IReadOnlyPolicyRegistry<string> policies, INavigationService navigationService, IDialogService dialogService, IDebuggerService debuggerService, IAnalyticsService analyticsService, IEmailLogic emailLogic)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            // Items show in the order listed; the fourth entry is the only one with a command,
            // bound to its link text.
            HowUseItemsCollection = new List<TitleDescriptionItemViewModel>
            {
                new TitleDescriptionItemViewModel(AppSvgImage.IcPrinter, "Для печати вам потребуется добавить файлы в «Очередь на печать». Сделать это можно тремя способами:"),
                new TitleDescriptionItemViewModel(AppSvgImage.IcFolderOpen, "Зайти в сервис «Печать» и нажать «Добавить файл»."),
                new TitleDescriptionItemViewModel(AppSvgImage.IcUpload, $"Поделиться файлом и нажать {(Device.RuntimePlatform == Device.Android ? "на «Офис Плюс (Печать)»" : "«Распечатать в Офис Плюс»")}."),
                new TitleDescriptionItemViewModel(AppSvgImage.IcPc, new FormattedString()
                    .AddText("Отправить файл с компьютера на принтер ")
                    .AddLink("Подробная инструкция"),
                    new AwaitableCommand(async () =>
                {
                    // The lambda passed last does the fetch and the send; the dialog offers a
                    // confirm button and a decline button.
                    await DialogService.DisplayModernAlertAsync(AppPNGImage.IcEmojiDocument, "Отправить инструкцию на корпоративную почту?", null, "Да, отправить", "Нет", null, null, async () =>
                    {
                        // Errors from either step reach the lambda at the end, which shows its own
                        // failure snackbar; the action is flagged with IfChangePageState(false)
                        // and IfShowSnackbar(false).
                        await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                        {
                            // The retry policy wraps the cache policy, so each attempt goes
                            // through the cache first and only a miss calls GetConfigurationAsync;
                            // Get throws if a key is not registered.
                            var configResponse = await policies.Get<IAsyncPolicy>("WaitAndRetry3TimesExp")
                                .WrapAsync(policies.Get<IAsyncPolicy>("Cache2Min"))
                                .ExecuteAsync((_, token) => printLogic.GetConfigurationAsync(token), PolicyContextBuilder.GetPrintConfigurationAsyncContext(), CancellationToken);

                            // The email body is only the InstructionUrl from the configuration; if
                            // the fetch throws, no email is sent.
                            await emailLogic.SendAsync(new EmailRequestModel
                            {
                                Subject = "Инструкция по печати",
                                Text = configResponse.InstructionUrl,
                                From = "print-support@company.example"
                            }, CancellationToken);
                            // Reached only after SendAsync completes without throwing.
                            DialogService.ShowSnackbar("Ссылка отправлена");
                        }).IfChangePageState(false).IfShowSnackbar(false), this, (ex) =>
                        {
                            DialogService.ShowSnackbar("Не удалось отправить ссылку");
                            return Task.CompletedTask;
                        });
                    });
                })),
                new TitleDescriptionItemViewModel(AppSvgImage.IcQr, "Далее нажать «Распечатать» и отсканировать QR-код на принтере."),
            };

            // Advice items are static text with no commands.
            AdviceItemsCollection = new List<TitleDescriptionItemViewModel>
            {
                new TitleDescriptionItemViewModel(AppSvgImage.IcLeaf, "Печатайте только то, что действительно нужно распечатать."),
                new TitleDescriptionItemViewModel(AppSvgImage.IcCloud, "Пользуйтесь облачными сервисами и системами ЭДО."),
                new TitleDescriptionItemViewModel(AppSvgImage.IcMobile, "Используйте мобильные устройства в рабочих процессах."),
                new TitleDescriptionItemViewModel(AppSvgImage.IcImportantDevices, "Читайте и работайте с документом прямо с экрана."),
                new TitleDescriptionItemViewModel(AppSvgImage.IcDocumentDuo, "Используйте режим двусторонней печати, где это возможно."),
                new TitleDescriptionItemViewModel(AppSvgImage.IcPerson, "Не используйте сервис в личных целях!")
            };
        }

        /// <summary>
        /// Both lists are assigned once in the constructor and never replaced.
        /// </summary>
        public IReadOnlyList<TitleDescriptionItemViewModel> HowUseItemsCollection { get; }
        public IReadOnlyList<TitleDescriptionItemViewModel> AdviceItemsCollection { get; }
    }
}

/*
 * Covers HelpDesk requests through scripted sessions. The shared fixture runs the unlock commands
 * plus each test's steps and returns the printed transcript. OpenRepairTemplate is shared by two
 * tests: one fills and submits the repair form, and the other enters an inventory number that
 * breaks its pattern. Most assertions read only the screen after the last show, so text from
 * earlier screens cannot satisfy them.
 */
using System.Linq;
using Xunit;

namespace SoltaRia.Tests.Host
{
    /// <summary>HelpDesk requests, the template catalogue and the hotline, through the real app in the headless host against the servers' stand-in.</summary>
    public class HelpDeskTests : IClassFixture<AppRun>
    {
        /// <summary>
        /// Searches the template catalogue for ремонт and opens the equipment repair template. It
        /// fills fields 3 and 5 with a subject and a description and leaves the other fields to the
        /// calling test.
        /// </summary>
        private static readonly string[] OpenRepairTemplate = { "tab Сервисы", "wait 1000", "tap Заявки", "until принтер", "tap Создать заявку", "until Оборудование",
            "type Поиск ремонт", "until Ремонт оборудования", "tap Ремонт оборудования", "until Инвентарный", "type 3 Сломан монитор", "type 5 Монитор мигает и гаснет" };

        private readonly AppRun _run;

        public HelpDeskTests(AppRun run)
        {
            _run = run;
        }

        [Fact]
        public void MyRequests_ClosedSegmentSearch_OpensTheRequestsDetails()
        {
            // Switches to the Решенные segment and filters by мыш. Tapping element 8 then opens
            // the matching closed request.
            var screen = _run.Host(_run.SignedInPhone(), AppRun.Unlock.Concat(new[] { "tab Сервисы", "wait 1000", "tap Заявки", "until принтер",
                "tap Решенные", "until Visio", "type Поиск мыш", "wait 1500", "tap 8", "until Номер запроса", "show" }).ToArray());

            // Cut at the final show so that text from the list screens cannot satisfy the details
            // assertions.
            var details = screen.Substring(screen.LastIndexOf("> show"));
            Assert.Contains("RequestDetailPage", details);
            Assert.Contains("REQ000041003", details);
            Assert.Contains("Сломалось колесо прокрутки", details);
        }

        [Fact]
        public void TemplateFoundBySearch_FilledAndSaved_JoinsMyOpenRequests()
        {
            // A new temporary subdirectory is made on each run, and the file is named monitor.jpg,
            // the name the saved request must later report.
            var photo = System.IO.Path.Combine(System.IO.Directory.CreateTempSubdirectory("helpdesk-").FullName, "monitor.jpg");
            // The pick command only needs the file to exist; the assertions check its name, not
            // its content.
            System.IO.File.WriteAllText(photo, "JPEG");

            // The profile's QR scanner asks for the camera once; the form's scanner then has it.
            var screen = _run.Host(_run.SignedInPhone(), AppRun.Unlock.Concat(new[] { "tap \"в профиль\"", "until Поделиться приложением", "tap 11",
                    "until QR-сканер", "tap \"QR-сканер\"", "until camera: scanning", "back", "wait 1000", "back", "wait 1000" }).Concat(OpenRepairTemplate)
                .Concat(new[] { "tap 11", "until Ноутбук", "tap 3", "until Инвентарный", "tap 12", "until Поиск", "type Поиск Novikov", "until anovikov", "tap 4",
                    "until Инвентарный", $"pick {photo}", "tap Добавить документ", "until Изображение из галереи", "answer Изображение из галереи", "until JPG",
                    "tap 14", "until camera: scanning", "scan https://inventory.example/item?Инвентарный%20номер=104233", "until 104233", "tap 8",
                    "tap Создать заявку", "until Заявка успешно подана", "tap К заявкам", "until принтер", "back", "wait 1000", "tap Заявки", "until Ремонт оборудования", "until [3] (•) Открытые", "show",
                    "tap 8", "until Подробное описание", "show" }).ToArray());

            // Two shows: first the open requests list after submitting, then the details of the
            // new request.
            var shows = screen.Split("\n> ").Where(block => block.StartsWith("show")).ToArray();
            Assert.Contains("Ремонт оборудования", shows[0]);
            Assert.Contains("Не печатает принтер на 3 этаже", shows[0]);
            // The inventory number must come from the query parameter of the scanned URL, with the
            // field name written with a space in the details.
            Assert.Contains("Инвентарный номер: 104233", shows[1]);
            // The equipment type, the responsible login chosen in the employee search and the
            // photo's file name are expected on one line, in this order, separated by semicolons.
            Assert.Contains("Тип оборудования: Монитор; Ответственный за оборудование: anovikov; Фото неисправности: monitor.jpg", shows[1]);
        }

        [Fact]
        public void TemplateField_NotMatchingItsPattern_IsRefusedWithTheAppsMessage()
        {
            // 12AB typed into field 7 must fail the inventory number's pattern, so the submit
            // stops with the message that names the field.
            var screen = _run.Host(_run.SignedInPhone(), AppRun.Unlock.Concat(OpenRepairTemplate).Concat(new[] { "type 7 12AB",
                "tap Создать заявку", "until заполнено неверно", "show" }).ToArray());

            // Both checks read only the screen after the last show, so a success banner there
            // would fail the test.
            var form = screen.Substring(screen.LastIndexOf("> show"));
            Assert.Contains("Поле Инвентарный номер заполнено неверно", form);
            Assert.DoesNotContain("Заявка успешно подана", form);
        }

        [Fact]
        public void Hotline_TopicAndMessage_IsSent()
        {
            // Picks topic 4 from the topic list before typing the message, which is what enables
            // sending.
            var screen = _run.Host(_run.SignedInPhone(), AppRun.Unlock.Concat(new[] { "tab Сервисы", "wait 1000", "tap Горячая линия", "until Отправить сообщение",
                "tap 1", "until условий труда", "tap 4", "until Отправить сообщение", "type 2 На складе не выдают средства защиты",
                "tap Отправить сообщение", "until Сообщение отправлено", "show" }).ToArray());

            var sent = screen.Substring(screen.LastIndexOf("> show"));
            Assert.Contains("Сообщение отправлено", sent);
            // HotlinePage must be gone from the final screen, meaning the app left the form after
            // sending.
            Assert.DoesNotContain("HotlinePage", sent);
        }

        [Fact]
        public void Hotline_WithoutATopic_CannotBeSent()
        {
            // The same message as the successful hotline test, but no topic is chosen, so the send
            // button is expected to stay disabled.
            var screen = _run.Host(_run.SignedInPhone(), AppRun.Unlock.Concat(new[] { "tab Сервисы", "wait 1000", "tap Горячая линия", "until Отправить сообщение",
                "type 2 На складе не выдают средства защиты", "tap Отправить сообщение", "wait 1000", "show" }).ToArray());

            var form = screen.Substring(screen.LastIndexOf("> show"));
            Assert.Contains("HotlinePage", form);
            // This message is searched in the whole transcript because the host prints it in
            // answer to the tap, before the show.
            Assert.Contains("nothing on screen matches \"Отправить сообщение\"", screen);
            Assert.Contains("(disabled) [ Отправить сообщение ]", form);
        }
    }
}

/*
 * Runs the HR services end to end through the headless host: hub access per user, payslip and
 * certificate orders, sick leave, health insurance, team and personal vacations, and COVID test
 * booking. Hr builds each script for a named login from the unlock commands, the path to the HR
 * hub and the test's own steps. Shows splits the returned transcript into the screens printed by
 * show. ipetrov and msidorova are compared, and the assertions expect their access and data to
 * differ.
 */
using System.Linq;
using Xunit;

namespace SoltaRia.Tests.Host
{
    /// <summary>The HR services, vacations and COVID tests, through the real app in the headless host against the servers' stand-in.</summary>
    public class HrTests : IClassFixture<AppRun>
    {
        private readonly AppRun _run;

        public HrTests(AppRun run)
        {
            _run = run;
        }

        /// <summary>The screens the host printed for each "show", in order (index 0 is what came before the first).</summary>
        private static string[] Shows(string output) => output.Split("> show").Select(part => part.Split("\n> ")[0]).ToArray();

        /// <summary>
        /// Waits for HRServicesPage so that the appended commands start on the hub. The login picks
        /// which user's phone SignedInPhone prepares.
        /// </summary>
        private string Hr(string login, params string[] commands) =>
            _run.Host(_run.SignedInPhone(login), AppRun.Unlock.Concat(new[] { "tab Сервисы", "tap HR-сервисы", "until HRServicesPage" }).Concat(commands).ToArray());

        [Fact]
        public void HrHub_ListsTheServicesEachUsersAccessListAllows_AndAskHrSendsItsHelpDeskForm()
        {
            // The first Создать заявку is pressed with the form empty and must bring up the Тема
            // field error. The topic and text are then typed and the request is sent again.
            var petrov = Hr("ipetrov", "until Спроси HR", "show", "tap S.H.I.E.L.D", "until browser", "tap \"Спроси HR\"", "until Вопрос в HR", "tap \"Создать заявку\"", "until заполнено неверно",
                "type 3 Перенос отпуска", "type 5 Можно ли перенести часть отпуска на март?", "tap \"Создать заявку\"", "until RequestCreatedSuccessPage", "show");
            // For msidorova the hub is just given two seconds to load and is shown as it is.
            var sidorova = Hr("msidorova", "wait 2000", "show");

            // IndexOf takes the first show, the hub listing, and everything after it.
            var hub = petrov.Substring(petrov.IndexOf("> show"));
            Assert.Contains("Расчетный лист", hub);
            Assert.Contains("S.H.I.E.L.D", hub);
            Assert.Contains("→ browser: https://shield.hr.example/", petrov);
            Assert.Contains("Поле Тема заполнено неверно", petrov);
            Assert.Contains("Заявка успешно подана", petrov.Substring(petrov.LastIndexOf("> show")));
            // msidorova's hub lists 2-НДФЛ but not the payslip, unlike ipetrov's.
            Assert.Contains("Справка 2-НДФЛ", sidorova);
            Assert.DoesNotContain("Расчетный лист", sidorova);
        }

        [Fact]
        public void PaySheet_OrderedForAMonth_ShowsInTheOrderHistory_And2NdflAndCertificateOrdered()
        {
            // Chains three orders and returns to the hub from each success page. tap 20 picks a
            // month from the full list, and the payslip history is shown once, between the first
            // and second orders.
            var screen = Hr("ipetrov", "tap Расчетный", "until сентябрь 2026", "tap \"Запросить новый\"", "tap \"Месяц\"", "until ShowAllListPage",
                "tap 20", "until октябрь", "tap \"Заказать расчетный лист\"", "until RequestCreatedSuccessPage", "tap \"В раздел HR-cервисы\"",
                "tap Расчетный", "until сентябрь 2026", "show", "back",
                "until HRServicesPage", "tap \"Справка 2-НДФЛ\"", "until Формат документа", "tap Год", "until 2018", "tap 4", "until Формат документа",
                "tap Формат документа", "until Excel", "tap 4", "until Формат документа", "tap \"Создать заявку\"", "until RequestCreatedSuccessPage",
                "tap \"В раздел HR-cервисы\"", "until HRServicesPage", "tap \"Справка с места работы\"", "until Включить данные по окладу", "wait 1000",
                "tap 5", "tap \"Создать заявку\"", "until RequestCreatedSuccessPage");

            Assert.Contains("Расчетный лист будет отправлен вам на почту", screen);
            // Only the history screen after the order is searched, so the ordered October entry
            // must be listed there.
            Assert.Contains("Расчетный лист за октябрь 2026 года", screen.Substring(screen.LastIndexOf("> show")));
            Assert.Contains("Справка 2-НДФЛ будет отправлена вам на почту", screen);
            Assert.Contains("Справка с места работы будет отправлена вам на почту", screen);
        }

        [Fact]
        public void SickLeave_RegisteredByItsNumber_ShowsInTheHistory()
        {
            // The number is typed as twelve digits without spaces; the history must group them in
            // threes, as 910 302 114 578.
            var screen = Hr("ipetrov", "tap \"Регистрация больничного листа\"", "until 910 214", "tap 2", "type \"Номер больничного листа\" 910302114578",
                "tap 5", "until RequestCreatedSuccessPage", "tap \"В раздел HR-cервисы\"", "tap \"Регистрация больничного листа\"",
                "until 910 214", "show");

            Assert.Contains("Больничный № 910 302 114 578", screen.Substring(screen.LastIndexOf("> show")));
        }

        [Fact]
        public void SickLeave_WithNoNumber_ShowsTheAppsMessage()
        {
            // Tapping save with no number must show the required-field message and never reach the
            // success page.
            var screen = Hr("ipetrov", "tap \"Регистрация больничного листа\"", "until 910 214", "tap 2", "tap 5", "wait 500", "show");

            Assert.Contains("Поле \"Номер больничного листа\" обязательно для заполнения", screen);
            Assert.DoesNotContain("RequestCreatedSuccessPage", screen);
        }

        [Fact]
        public void HealthInsurance_ShowsThePolicy_ClinicsFoundByCity_AndUnavailableWithoutAPolicy()
        {
            // The phone's geocoder knows the address of one clinic.
            var phone = _run.SignedInPhone();
            // geocoding.json in the phone directory gives one address a fixed coordinate, which
            // the maps line below must carry unchanged, 59.9317,30.3553.
            System.IO.File.WriteAllText(System.IO.Path.Combine(phone, "geocoding.json"), "{ \"Санкт-Петербург, Невский пр-т, 88\": { \"latitude\": 59.9317, \"longitude\": 30.3553 } }");
            // Calls a clinic and answers Позвонить, filters the clinics by Санкт-Петербург until
            // two items are listed, then opens one clinic on the map.
            var petrov = _run.Host(phone, AppRun.Unlock.Concat(new[] { "tab Сервисы", "tap HR-сервисы", "until HRServicesPage",
                "tap \"Информация о ДМС\"", "until 001-0457-2026-118",
                "tap \"Круглосуточный федеральный медцентр\"", "tap 5", "answer Позвонить", "tap Клиники", "until Казань",
                "type \"Поиск по адресу, названию\" Санкт-Петербург", "until (2 items)", "show",
                "tap \"Поликлиника «Здоровье»\"", "until Показать на карте", "answer Показать на карте", "until → maps" }).ToArray());
            // msidorova has no policy, so she must land on the unavailable page.
            var sidorova = Hr("msidorova", "tap \"Информация о ДМС\"", "wait 2000", "tap 1", "until HealthInsuranceUnavailablePage", "show");

            // Index 1 is the first show, the filtered clinic list, because index 0 holds
            // everything before it.
            var clinics = Shows(petrov)[1];
            Assert.Contains("Москва", petrov);
            Assert.Contains("→ dialer: +7 495 956-55-55", petrov);
            Assert.Contains("Поликлиника «Здоровье»", clinics);
            Assert.DoesNotContain("Дента Плюс", clinics);
            Assert.Contains("→ maps: 59.9317,30.3553 \"Поликлиника «Здоровье»\"", petrov);
            Assert.Contains("Информация по вашему полису на данный момент недоступна", sidorova);
        }

        [Fact]
        public void TeamVacations_MonthByMonth_AColleagueAddedDraggedFirstAndAnotherRemoved_KeptByTheServer()
        {
            // Adds Smirnov through employee search and then applies drag 3 1 to the rows. The
            // later taps before saving are expected to remove Sidorova, as the final checks
            // require.
            var screen = _run.Host(_run.SignedInPhone(), AppRun.Unlock.Concat(new[] { "tab Сервисы", "tap Отпуска", "until VacationsPage",
                "tap \"Отпуска коллег\"", "until Kuznetsova O.", "tap 7", "until Январь 2027", "show",
                "tap 2", "until Добавить сотрудника", "tap Добавить сотрудника", "until Поиск сотрудника", "type \"Поиск сотрудника\" Smirnov",
                "until Service Desk Lead", "tap 4", "until Smirnov Pavel", "drag 3 1", "tap 4", "wait 500", "tap 2", "until Изменения сохранены",
                "back", "tap \"Отпуска коллег\"", "until Kuznetsova O.", "show" }).ToArray());

            // Index 1 is the January screen and index 2 is the list reopened after saving.
            var january = Shows(screen)[1];
            var afterSave = Shows(screen)[2];
            // The January view must hold a date range written as 25 — 5.
            Assert.Contains("25 — 5", january);
            Assert.Contains("Smirnov P. A", afterSave);
            // The order set by the drag must survive the save and the reopening: Smirnov above
            // Kuznetsova.
            Assert.True(afterSave.IndexOf("Smirnov P. A") < afterSave.IndexOf("Kuznetsova O. S"));
            Assert.DoesNotContain("Sidorova M. P", afterSave);
        }

        [Fact]
        public void CovidTest_RegistrationCancelled_ThenBookedInAnOfficeThroughTheProfile()
        {
            // Cancels the current booking first. It then fills profile fields 1 to 10, picks a
            // city and an office from their lists and the 08:00 slot, and confirms with Ок.
            var screen = Hr("ipetrov", "tap \"Запись на тестирование COVID-19 (Антитела IgG)\"", "until Вы записаны", "tap \"Отменить запись\"",
                "answer Отменить", "until Записаться на тестирование", "tap \"Записаться на тестирование\"", "until CovidProfilePage", "wait 1000",
                "type 1 Петров Иван Сергеевич", "type 2 1985-05-20", "tap 5", "type 8 Москва, ул. Летняя, д. 3, кв. 7", "type 9 ipetrov@corp.example",
                "type 10 +7(915)123-45-67", "tap Далее", "until Выберите город", "tap Город", "until Санкт-Петербург", "tap 3", "until Выберите офис",
                "tap Офис", "until Ленинградский", "tap 3", "until [ 08:00 ]", "tap 6", "tap \"Подтвердить запись\"", "answer Ок",
                "until Вы записаны", "show");

            var registered = screen.Substring(screen.LastIndexOf("> show"));
            // The cancel confirmation must name the office of the booking that is cancelled.
            Assert.Contains("Москва, Ленинградский пр-т, д. 39, каб. 210 будет отменена", screen);
            Assert.Contains("по адресу Москва, ул. Примерная, д. 10, стр. 1, каб. 105", registered);
            Assert.Contains("Отменить запись", registered);
        }

        [Fact]
        public void MyVacations_ListAndCalendar_AVacationSignedAndAnotherRevoked()
        {
            // Shows the calendar, then in the list signs one vacation and taps Отозвать twice on
            // another. The three-second waits come before the list is reloaded and shown again.
            var screen = _run.Host(_run.SignedInPhone(), AppRun.Unlock.Concat(new[] { "tab Сервисы", "tap Отпуска", "until VacationsPage",
                "tap \"Мои отпуска\"", "until Календарь", "show", "tap Список", "until 15 — 28 февраля", "tap 3", "tap Подписать",
                "wait 3000", "tap 2", "tap Отозвать", "tap Отозвать", "wait 3000", "back", "tap \"Мои отпуска\"", "until Календарь",
                "tap Список", "until 15 — 28 февраля", "show" }).ToArray());

            // IndexOf finds the first show, the calendar view, and LastIndexOf finds the reloaded
            // list.
            var calendar = screen.Substring(screen.IndexOf("> show"));
            var list = screen.Substring(screen.LastIndexOf("> show"));
            Assert.Contains("Декабрь", calendar);
            // The expectation follows the host's layout: each status label sits on the line
            // directly above its date range.
            Assert.Contains("\"Подписать приказ\"\n    \"11 — 17 января\"", list);
            Assert.Contains("\"На согласовании\"\n    \"15 — 28 февраля\"", list);
        }
    }
}

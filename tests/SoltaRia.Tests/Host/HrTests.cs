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

        private string Hr(string login, params string[] commands) =>
            _run.Host(_run.SignedInPhone(login), AppRun.Unlock.Concat(new[] { "tab Сервисы", "tap HR-сервисы", "until HRServicesPage" }).Concat(commands).ToArray());

        [Fact]
        public void HrHub_ListsTheServicesEachUsersAccessListAllows_AndAskHrSendsItsHelpDeskForm()
        {
            var petrov = Hr("ipetrov", "until Спроси HR", "show", "tap S.H.I.E.L.D", "until browser", "tap \"Спроси HR\"", "until Вопрос в HR", "type 5 Перенос отпуска",
                "type 7 Можно ли перенести часть отпуска на март?", "tap \"Создать заявку\"", "until RequestCreatedSuccessPage", "show");
            var sidorova = Hr("msidorova", "wait 2000", "show");

            var hub = petrov.Substring(petrov.IndexOf("> show"));
            Assert.Contains("Расчетный лист", hub);
            Assert.Contains("S.H.I.E.L.D", hub);
            Assert.Contains("→ browser: https://shield.hr.example/", petrov);
            Assert.Contains("Заявка успешно подана", petrov.Substring(petrov.LastIndexOf("> show")));
            Assert.Contains("Справка 2-НДФЛ", sidorova);
            Assert.DoesNotContain("Расчетный лист", sidorova);
        }

        [Fact]
        public void PaySheet_OrderedForAMonth_ShowsInTheOrderHistory()
        {
            var screen = Hr("ipetrov", "tap Расчетный", "until сентябрь 2026", "tap \"Запросить новый\"", "tap \"Месяц\"", "until ShowAllListPage",
                "tap 20", "until октябрь", "tap \"Заказать расчетный лист\"", "until RequestCreatedSuccessPage", "tap \"В раздел HR-cервисы\"",
                "tap Расчетный", "until сентябрь 2026", "show");

            Assert.Contains("Расчетный лист будет отправлен вам на почту", screen);
            Assert.Contains("Расчетный лист за октябрь 2026 года", screen.Substring(screen.LastIndexOf("> show")));
        }

        [Fact]
        public void SickLeave_RegisteredByItsNumber_ShowsInTheHistory()
        {
            var screen = Hr("ipetrov", "tap \"Регистрация больничного листа\"", "until 910 214", "tap 2", "type \"Номер больничного листа\" 910 302 114 578",
                "tap 5", "until RequestCreatedSuccessPage", "tap \"В раздел HR-cервисы\"", "tap \"Регистрация больничного листа\"",
                "until 910 214", "show");

            Assert.Contains("Больничный № 910 302 114 578", screen.Substring(screen.LastIndexOf("> show")));
        }

        [Fact]
        public void SickLeave_WithNoNumber_ShowsTheAppsMessage()
        {
            var screen = Hr("ipetrov", "tap \"Регистрация больничного листа\"", "until 910 214", "tap 2", "tap 5", "wait 500", "show");

            Assert.Contains("Поле \"Номер больничного листа\" обязательно для заполнения", screen);
            Assert.DoesNotContain("RequestCreatedSuccessPage", screen);
        }

        [Fact]
        public void HealthInsurance_ShowsThePolicy_ClinicsFoundByCity_AndUnavailableWithoutAPolicy()
        {
            var petrov = Hr("ipetrov", "tap \"Информация о ДМС\"", "until 001-0457-2026-118",
                "tap \"Круглосуточный федеральный медцентр\"", "tap 5", "answer Позвонить", "tap Клиники", "until Казань",
                "type \"Поиск по адресу, названию\" Санкт-Петербург", "until (2 items)", "show");
            var sidorova = Hr("msidorova", "tap \"Информация о ДМС\"", "wait 2000", "tap 1", "until HealthInsuranceUnavailablePage", "show");

            var clinics = petrov.Substring(petrov.LastIndexOf("> show"));
            Assert.Contains("Москва", petrov);
            Assert.Contains("→ dialer: +7 495 956-55-55", petrov);
            Assert.Contains("Поликлиника «Здоровье»", clinics);
            Assert.DoesNotContain("Дента Плюс", clinics);
            Assert.Contains("Информация по вашему полису на данный момент недоступна", sidorova);
        }

        [Fact]
        public void TeamVacations_MonthByMonth_AndAColleagueRemoved_StaysRemoved()
        {
            var screen = _run.Host(_run.SignedInPhone(), AppRun.Unlock.Concat(new[] { "tab Сервисы", "tap Отпуска", "until VacationsPage",
                "tap \"Отпуска коллег\"", "until Kuznetsova O.", "tap 7", "until Январь 2027", "show",
                "tap 2", "until Добавить сотрудника", "tap 2", "wait 500", "tap 2", "until Изменения сохранены",
                "back", "tap \"Отпуска коллег\"", "until Kuznetsova O.", "show" }).ToArray());

            var january = screen.Substring(screen.IndexOf("> show"));
            var afterSave = screen.Substring(screen.LastIndexOf("> show"));
            Assert.Contains("25 — 5", january);
            Assert.Contains("Kuznetsova O. S", afterSave);
            Assert.DoesNotContain("Sidorova M. P", afterSave);
        }

        [Fact]
        public void CovidTest_RegistrationCancelled_ThenBookedInAnOfficeThroughTheProfile()
        {
            var screen = Hr("ipetrov", "tap \"Запись на тестирование COVID-19 (Антитела IgG)\"", "until Вы записаны", "tap \"Отменить запись\"",
                "answer Отменить", "until Записаться на тестирование", "tap \"Записаться на тестирование\"", "until CovidProfilePage", "wait 1000",
                "type 1 Петров Иван Сергеевич", "type 2 1985-05-20", "tap 5", "type 8 Москва, ул. Летняя, д. 3, кв. 7", "type 9 ipetrov@corp.example",
                "type 10 +7(915)123-45-67", "tap Далее", "until Выберите город", "tap Город", "until Санкт-Петербург", "tap 3", "until Выберите офис",
                "tap Офис", "until Ленинградский", "tap 3", "until [ 08:00 ]", "tap 6", "tap \"Подтвердить запись\"", "answer Ок",
                "until Вы записаны", "show");

            var registered = screen.Substring(screen.LastIndexOf("> show"));
            Assert.Contains("Москва, Ленинградский пр-т, д. 39, каб. 210 будет отменена", screen);
            Assert.Contains("по адресу Москва, ул. Примерная, д. 10, стр. 1, каб. 105", registered);
            Assert.Contains("Отменить запись", registered);
        }

        [Fact]
        public void MyVacations_ListAndCalendar_AVacationSignedAndAnotherRevoked()
        {
            var screen = _run.Host(_run.SignedInPhone(), AppRun.Unlock.Concat(new[] { "tab Сервисы", "tap Отпуска", "until VacationsPage",
                "tap \"Мои отпуска\"", "until Календарь", "show", "tap Список", "until 15 — 28 февраля", "tap 3", "tap Подписать",
                "wait 3000", "tap 2", "tap Отозвать", "tap Отозвать", "wait 3000", "back", "tap \"Мои отпуска\"", "until Календарь",
                "tap Список", "until 15 — 28 февраля", "show" }).ToArray());

            var calendar = screen.Substring(screen.IndexOf("> show"));
            var list = screen.Substring(screen.LastIndexOf("> show"));
            Assert.Contains("Декабрь", calendar);
            Assert.Contains("\"Подписать приказ\"\n    \"11 — 17 января\"", list);
            Assert.Contains("\"На согласовании\"\n    \"15 — 28 февраля\"", list);
        }
    }
}

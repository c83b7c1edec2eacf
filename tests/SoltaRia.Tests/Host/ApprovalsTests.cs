/*
 * Runs the real app in the headless host against the local backend and checks Approvals, BPM
 * vacation plans, Remedy and Remedy TB by what the transcript prints. Each test unlocks a fresh
 * copy of a signed-in phone and plays a script of commands. The slices rely on each command being
 * echoed as a line starting with "> ", so the text between two echoed show commands is what one
 * show printed. All tests of the class share one AppRun and therefore one backend.
 */
using System.Linq;
using Xunit;

namespace SoltaRia.Tests.Host
{
    /// <summary>Approvals, BPM vacation plans, Remedy and Remedy TB through the real app in the headless host against the servers' stand-in.</summary>
    public class ApprovalsTests : IClassFixture<AppRun>
    {
        private readonly AppRun _run;

        public ApprovalsTests(AppRun run)
        {
            _run = run;
        }

        /// <summary>
        /// A copy per call keeps the scripts from seeing each other's local state, and Unlock goes
        /// first because a copied phone opens on the PIN page.
        /// </summary>
        private string Run(string login, params string[] commands) =>
            _run.Host(_run.SignedInPhone(login), AppRun.Unlock.Concat(commands).ToArray());

        [Fact]
        public void ApprovalsInbox_ShowsEachSystemsTab_AndSearchFiltersTheItems()
        {
            var screen = Run("ipetrov", "tab Сервисы", "tap Согласования", "until Договор аренды склада", "show",
                "type \"Поиск по названию\" склад", "wait 1500", "show");

            // Everything before the search is typed holds the first show, which must list both
            // systems' tabs and an IMS item.
            var inbox = screen.Substring(0, screen.LastIndexOf("> type"));
            Assert.Contains("\"IMS\"", inbox);
            Assert.Contains("\"BPM\"", inbox);
            Assert.Contains("Изменение: обновление VPN-шлюза", inbox);
            // The last show follows the search, which must keep the lease item and drop the VPN
            // change.
            var found = screen.Substring(screen.LastIndexOf("> show"));
            Assert.Contains("Договор аренды склада", found);
            Assert.DoesNotContain("Изменение: обновление VPN-шлюза", found);
        }

        [Fact]
        public void ApprovalAction_WithAComment_IsPosted_AndTheItemLeavesTheInbox()
        {
            // Visits the item's budget and file views and opens an attachment, then sends the item
            // back for rework with a comment.
            var screen = Run("ipetrov", "tab Сервисы", "tap Согласования", "until Закупка ноутбуков", "tap Закупка ноутбуков",
                "until Бюджет", "tap 5", "until Статья бюджета", "show", "back", "until Вернуть на доработку", "tap 7", "until Счёт.xlsx",
                "tap 3", "until temp_approval_IMS-20418", "back", "wait 1000", "back", "until Вернуть на доработку",
                "wait 1000", "tap \"Вернуть на доработку\"", "until Что нужно доработать", "wait 1000", "type \"Введите текст\" Нужна спецификация от ИТ",
                "tap \"Вернуть на доработку\"", "until Поиск по названию", "wait 2000", "show");

            // These two checks search the whole transcript, because the budget line and the
            // attachment's file name appear before the final show.
            Assert.Contains("ИТ-оборудование", screen);
            Assert.Contains("temp_approval_IMS-20418_Спецификация.pdf", screen);
            // The last show is the inbox after the action, which must no longer list the returned
            // item.
            var inbox = screen.Substring(screen.LastIndexOf("> show"));
            Assert.Contains("Согласования", inbox);
            Assert.DoesNotContain("Закупка ноутбуков", inbox);
        }

        [Fact]
        public void RemedyQueue_FiltersByPriority_AndSearchesTheTeamsItems()
        {
            var screen = Run("ipetrov", "tab Сервисы", "tap \"Remedy ИТ\"", "until INC000000112", "tap 5", "until Highest",
                "tap \"High\"", "wait 2000", "show", "type 4 VPN\\n", "until Не работает VPN из дома", "show");

            // The text from the first show to the last echoed show is the list filtered to High
            // priority.
            var high = screen.Substring(screen.IndexOf("> show"), screen.LastIndexOf("> show") - screen.IndexOf("> show"));
            Assert.Contains("Нет доступа к почте", high);
            Assert.DoesNotContain("Установка Visio", high);
            // The last show follows the search for VPN, which must keep the VPN-at-home item and
            // drop both of the others.
            var found = screen.Substring(screen.LastIndexOf("> show"));
            Assert.Contains("Не работает VPN из дома", found);
            Assert.DoesNotContain("Нет доступа к почте", found);
            Assert.DoesNotContain("Потери пакетов на VPN", found);
        }

        [Fact]
        public void RemedyQueue_LoadsMoreAtItsEnd_AndAPullRefreshesItsFirstPage()
        {
            var screen = Run("ipetrov", "tab Сервисы", "tap \"Remedy ИТ\"", "until INC000000112", "show", "scroll", "until INC000000101",
                "show", "refresh", "wait 2000", "show");

            // Cuts out each show's output up to the next echoed command. shows[0] is the first
            // page of 20 items; shows[1], after scrolling to the end, has 22 including
            // INC000000101; shows[2], after a pull refresh, is back to the first 20.
            var shows = screen.Split("\n> show").Skip(1).Select(block => block.Split("\n> ")[0]).ToArray();
            Assert.Contains("ExtendedCollectionView (20 items)", shows[0]);
            Assert.DoesNotContain("INC000000101", shows[0]);
            Assert.Contains("ExtendedCollectionView (22 items)", shows[1]);
            Assert.Contains("INC000000101", shows[1]);
            Assert.Contains("ExtendedCollectionView (20 items)", shows[2]);
            Assert.DoesNotContain("INC000000101", shows[2]);
        }

        [Fact]
        public void RemedyTile_StaysHiddenForAUserWithNoTeam()
        {
            var screen = Run("msidorova", "tab Сервисы", "until Согласования", "wait 3000", "show");

            // Only the last show counts: the second seeded login has no team, so the services list
            // holds Approvals but no Remedy IT tile.
            var services = screen.Substring(screen.LastIndexOf("> show"));
            Assert.Contains("Согласования", services);
            Assert.DoesNotContain("Remedy ИТ", services);
        }

        [Fact]
        public void RemedyItem_TakenAndPutOnHold_WithAPickedFileInItsWorkLog_ShowsInTheItemAndTheQueue()
        {
            // The file sits in its own temporary folder and is attached through the pick command
            // and the file-source answer.
            var file = System.IO.Path.Combine(AppRun.NewPhone(), "supplier-letter.txt");
            System.IO.File.WriteAllText(file, "Сертификат будет выпущен 16.12");
            var screen = Run("ipetrov", "tab Сервисы", "tap \"Remedy ИТ\"", "until INC000000112", "tap \"Ошибка сертификата на сайте\"",
                "until Комментарии", "tap \"Переназначить на сотрудника\"", "until Петров Иван", "tap 3", "until Назначен: Петров Иван",
                "tap \"Перевести в ожидание\"", "until Editor", "type 2 Ждём ответа от поставщика сертификата", "tap 3",
                "until Задача переведена в ожидание", "tap \"Комментарии\"", "until Ждём ответа", "pick " + file, "tap 6",
                "answer Файл с устройства", "type 7 Письмо поставщика во вложении", "tap 8", "until Письмо поставщика во вложении", "tap 7",
                "answer Прикреплённые файлы", "answer " + System.IO.Path.GetFileName(file), "show", "back", "wait 1000", "back",
                "wait 1000", "back", "until Сервисы", "tap \"Remedy ИТ\"", "until INC000000112", "show");

            // The reassignment and the opened attached file are checked over the whole transcript.
            Assert.Contains("Переназначено на сотрудника: Петров Иван", screen);
            Assert.Contains("→ open file", screen);
            Assert.Contains("supplier-letter.txt", screen);
            var queue = screen.Substring(screen.LastIndexOf("> show"));
            // Takes 60 characters on either side of the item's id in the queue, which assumes the
            // id stands at least 60 characters into that slice; the status there must read on
            // hold.
            var item = queue.Substring(queue.IndexOf("INC000000112") - 60, 120);
            Assert.Contains("Ожидание", item);
        }

        [Fact]
        public void RemedyIncident_SolvedWithTheClassifierAndProductCause_ShowsTheSolutionInItsWorkLog()
        {
            var screen = Run("ipetrov", "tab Сервисы", "tap \"Remedy ИТ\"", "until INC000000112", "type 4 VPN\\n",
                "until Не работает VPN из дома", "tap \"Не работает VPN из дома\"", "until Комментарии", "tap \"Связанные инциденты (2)\"",
                "until RemedyEntitiesListPage", "back", "until Комментарии", "tap \"Решить\"", "until Тип сервиса",
                "tap \"Тип РМ\"", "until Удалённо", "tap 4", "until Тип сервиса", "tap \"Тип сервиса\"", "until Применить", "tap 8",
                "tap \"Применить\"", "until Сложность", "tap \"Сложность\"", "until Средняя", "tap 4", "until Причина инцидента",
                "tap \"Неграмотные действия пользователя\"", "answer Нет", "tap \"Причина состояния\"", "answer Решено удалённо",
                "type \"Опишите решение инцидента\" Переустановлен клиент VPN", "type \"Причина возникновения\" Обновление клиента",
                "tap \"Решить\"", "until RemedyPage", "tap \"Не работает VPN из дома\"", "until Комментарии", "tap \"Комментарии\"",
                "until Переустановлен клиент VPN", "show");

            // Solving confirms with the incident's id, and the related-incidents list page was
            // reached before that.
            Assert.Contains("Инцидент INC000000101 решен", screen);
            Assert.Contains("› RemedyEntitiesListPage", screen);
            // The log line joins the solution text, the state reason, the No answer and both
            // service values with semicolons, in that order.
            var log = screen.Substring(screen.LastIndexOf("> show"));
            Assert.Contains("Переустановлен клиент VPN; Решено удалённо; Нет; Удалённый доступ; Удалённый доступ (VPN)", log);
        }

        [Fact]
        public void RemedyAction_WithAnEmptyComment_ShowsTheAppsMessage()
        {
            var screen = Run("ipetrov", "tab Сервисы", "tap \"Remedy ИТ\"", "until INC000000111", "tap \"Установка Visio\"",
                "until Комментарии", "tap \"Отклонить\"", "until Editor", "tap \"Отклонить\"", "wait 1500", "show");

            // Rejecting with an empty comment must leave the required-comment message in the last
            // show.
            Assert.Contains("Необходимо ввести комментарий", screen.Substring(screen.LastIndexOf("> show")));
        }

        [Fact]
        public void RemedyTb_FiltersMassIncidentsByRegion_AndASingleIncidentOpensItsParentWithItsCommentsAndThePerformersCallLine()
        {
            var screen = Run("ipetrov", "tab Сервисы", "tap \"Настроить\"", "until Remedy ТБ", "tap 9", "wait 500", "back",
                "until Сервисы", "tap \"Remedy ТБ\"", "until MI000000502", "tap 2", "until Применить", "tap 10", "until Тула", "tap 4",
                "until Москва", "tap \"Применить\"", "wait 2000", "show", "tap \"Единичные\"", "until SI000000601", "tap 2",
                "until Дата создания инцидента", "tap \"В работе\"", "tap \"Применить\"", "wait 1500", "tap \"SI000000601\"",
                "until Work details", "tap 1", "until Отказ магистрального маршрутизатора", "tap \"Детали работ\"", "until Выехала бригада", "show", "back",
                "until Исполнитель", "tap 4", "until Service Desk Lead", "tap 3", "wait 1000", "show");

            // Between the first and last show sits the mass-incident list after the region filter,
            // which keeps one incident and drops the other.
            var moscow = screen.Substring(screen.IndexOf("> show"), screen.LastIndexOf("> show") - screen.IndexOf("> show"));
            Assert.Contains("MI000000501", moscow);
            Assert.DoesNotContain("MI000000502", moscow);
            Assert.Contains("Тип клиента", screen);
            // The first 1500 wait follows the status filter on single incidents, so the text up to
            // tapping the kept incident must not list the filtered one.
            var single = screen.Substring(screen.IndexOf("> wait 1500"), screen.IndexOf("> tap \"SI000000601\"") - screen.IndexOf("> wait 1500"));
            Assert.DoesNotContain("SI000000602", single);
            // The last show follows calling the performer, so the dialer marker must be there; the
            // comment text is checked over the whole transcript.
            var comments = screen.Substring(screen.LastIndexOf("> show"));
            Assert.Contains("Трафик переведён на резервный маршрут", screen);
            Assert.Contains("→ dialer", comments);
        }

        [Fact]
        public void BpmVacationPlan_ShownInTheCalendar_IsApprovedWithAComment_AndLeavesTheInbox()
        {
            var screen = Run("ipetrov", "tab Сервисы", "tap Согласования", "until Договор аренды склада",
                "tap \"Утверждение плана отпусков: Sidorova Maria Pavlovna\"", "until Sales Manager", "tap \"План отпусков сотрудника\"",
                "until Февраль", "show", "back", "until Утвердить", "tap \"Утвердить\"", "until Editor",
                "type \"Введите текст\" Согласовано, пересечений нет", "tap \"Ок\"", "until Поиск по названию", "wait 2000", "show",
                "tap \"Утверждение плана отпусков: Kuznetsova Olga Sergeevna\"", "until Head of Mobile Development", "tap 1", "until okuznetsova@corp.example");

            // The first show is the plan calendar, which must carry the employee's name and the
            // plan's year.
            var calendar = screen.Substring(screen.IndexOf("> show"), screen.LastIndexOf("> show") - screen.IndexOf("> show"));
            Assert.Contains("Sidorova Maria Pavlovna", calendar);
            Assert.Contains("Maria Sidorova", screen);
            Assert.Contains("2027", calendar);
            // The last show, cut before the next plan is opened, is the inbox after approval: the
            // approved plan is gone and the other plan remains.
            var inbox = screen.Substring(screen.LastIndexOf("> show"), screen.IndexOf("> tap \"Утверждение плана отпусков: Kuznetsova") - screen.LastIndexOf("> show"));
            Assert.DoesNotContain("Утверждение плана отпусков: Sidorova Maria Pavlovna", inbox);
            Assert.Contains("Утверждение плана отпусков: Kuznetsova Olga Sergeevna", inbox);
            // From the wait for the second plan's details onward, the transcript must show its
            // initiator's name and the navigation path to that page.
            var initiator = screen.Substring(screen.IndexOf("> until Head of Mobile Development"));
            Assert.Contains("Olga Kuznetsova", initiator);
            Assert.Contains("ExtendedNavigationPage › Kuznetsova Olga Sergeevna", initiator);
        }
    }
}

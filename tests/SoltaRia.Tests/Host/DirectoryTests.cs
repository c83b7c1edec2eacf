/*
 * Checks the directory end to end: each test takes a fresh copy of a signed-in phone from the
 * shared AppRun, runs a host script that unlocks it and then taps, types and waits, and gets back
 * all the text the host printed. Most assertions search only the part after the last "> show" echo
 * or a section header, so text from an earlier screen cannot satisfy them. OnContacts builds the
 * common opening of the script, and Names pulls full names out of a screen dump in the order they
 * appear.
 */
using System.Linq;
using Xunit;

namespace SoltaRia.Tests.Host
{
    /// <summary>The directory: contacts, employee cards, favourites, birthdays, QR cards and caller ID, through the real app in the headless host against the servers' stand-in.</summary>
    public class DirectoryTests : IClassFixture<AppRun>
    {
        /// <summary>
        /// xUnit's IClassFixture gives every test in this class the same AppRun, and so the same
        /// backend process and port.
        /// </summary>
        private readonly AppRun _run;

        public DirectoryTests(AppRun run)
        {
            _run = run;
        }

        /// <summary>The people's full names on a part of the screen, in their order.</summary>
        private static string[] Names(string screen) => System.Text.RegularExpressions.Regex
            .Matches(screen, "\"[A-Z][a-z]+ [A-Z][a-z]+ [A-Z][a-z]+(vich|vna)\"")
            .Select(m => m.Value.Trim('"')).ToArray();

        /// <summary>The unlocked phone on the Contacts tab, loaded.</summary>
        private static string[] OnContacts(params string[] more) => AppRun.Unlock
            .Concat(new[] { "tab Контакты", "until Другие компании" })
            .Concat(more).ToArray();

        [Fact]
        public void Contacts_SearchesByName_AndWalksTheDepartmentTree()
        {
            // The search text goes into input 1, and tapping Отмена clears it so the department
            // list comes back. Each until waits for the next level's text before the next tap.
            var screen = _run.Host(_run.SignedInPhone(), OnContacts(
                "type 1 sokol", "until Service Desk Engineer", "show", "tap \"Отмена\"", "until Другие компании",
                "tap \"IT Department\"", "until Service Desk", "tap \"Mobile Development\"", "until Andrey Novikov", "show"));

            // The match is bold inside the name, so the lowercase query must be matched without
            // regard to case and only the matching letters are marked.
            Assert.Contains("Yulia <b>Sokol</b>ova", screen);
            Assert.Contains("Head of Mobile Development", screen);
            Assert.Contains("Senior Mobile Developer", screen);
        }

        [Fact]
        public void Department_ThatFailsToLoad_LeavesNoEmptyStepToGoBackTo()
        {
            // Data Analytics has no head, so the servers answer its manager with 404 and its load fails.
            var screen = _run.Host(_run.SignedInPhone(), OnContacts(
                "tap \"IT Department\"", "until Service Desk", "tap \"Data Analytics\"", "wait 2000",
                "tap \"Mobile Development\"", "until Andrey Novikov", "back", "wait 1500", "show"));

            // The last screen, after going back from Mobile Development, must be the IT Department
            // level with its head and sub-departments, and not an empty step left by the failed
            // load.
            var back = screen.Substring(screen.LastIndexOf("> show"));
            Assert.Contains("\"IT Department\"", back);
            Assert.Contains("Konstantin Fedorov", back);
            Assert.Contains("Service Desk", back);
        }

        [Fact]
        public void Department_PickedInTheOrgStructureSheet_ScopesTheSearchToItself()
        {
            // Tapping the root in the sheet widens the scope, and the search typed into input 2
            // must then find a person who is outside the department that was open.
            var screen = _run.Host(_run.SignedInPhone(), OnContacts(
                "tap \"IT Department\"", "until Service Desk", "tap \"Показать в оргструктуре\"", "until Оргструктура",
                "tap \"SoltaRia\"", "until Chief Executive Officer", "type 2 moroz", "until Chief Accountant", "show"));

            // Natalia Morozova works in Accounting, under SoltaRia but not under IT Department.
            Assert.Contains("Natalia Morozova", screen.Substring(screen.LastIndexOf("> show")));
        }

        [Fact]
        public void EmployeeCard_ShowsTheColleague_AndTheStarAddsThemToTheFavourites()
        {
            // tap 4 opens the found colleague's card, and tap 1 there is the star; the script
            // waits for the star icon before it goes back to the Contacts tab.
            var screen = _run.Host(_run.SignedInPhone(), OnContacts(
                "type 1 zait", "until Logistics Specialist", "tap 4", "until vzaitseva@corp.example", "tap 1", "until ic_star.svg", "show",
                "back", "tap \"Отмена\"", "until Zaitseva Vera Antonovna", "show"));

            Assert.Contains("+7 812 200-02-04", screen);
            Assert.Contains("2 февраля", screen);
            Assert.Contains("Warehouse", screen);
            // Only the text after the last Избранные header is searched, so the name must be in
            // the favourites widget and not just in the search results.
            Assert.Contains("Zaitseva Vera Antonovna", screen.Substring(screen.LastIndexOf("Избранные")));
        }

        [Fact]
        public void EmployeeCard_TheAddressOpensTheMapsAppAtThePlaceThePhonesGeocoderFinds()
        {
            // geocoding.json in the phone's data folder gives the geocoder one known address, so
            // the coordinates in the maps request can be checked exactly.
            var phone = _run.SignedInPhone();
            System.IO.File.WriteAllText(System.IO.Path.Combine(phone, "geocoding.json"),
                "{ \"Saint Petersburg, 5 Portovaya St., warehouse 1\": { \"latitude\": 59.8762, \"longitude\": 30.2141 } }");
            var screen = _run.Host(phone, OnContacts(
                "type 1 zait", "until Logistics Specialist", "tap 4", "until vzaitseva@corp.example",
                "tap \"Saint Petersburg, 5 Portovaya St., warehouse 1\"", "answer Показать на карте", "until → maps"));

            Assert.Contains("→ maps: 59.8762,30.2141 \"Saint Petersburg, 5 Portovaya St., warehouse 1\"", screen);
        }

        [Fact]
        public void SendContact_MailsTheColleaguesCardToTheChosenRecipient()
        {
            var screen = _run.Host(_run.SignedInPhone(), OnContacts(
                "type 1 kuzn", "until Head of Mobile Development", "tap 4", "until okuznetsova@corp.example", "tap 2",
                "until Smirnov Pavel Andreevich", "type 1 sokol", "until Service Desk Engineer", "tap 4", "tap \"ВЫБРАТЬ\"", "until ОТПРАВИТЬ НА ПОЧТУ",
                "tap \"ОТПРАВИТЬ НА ПОЧТУ\"", "until Контакт отправлен"));

            // ВЫБРАТЬ is disabled until a recipient row is chosen.
            Assert.Contains("(disabled) [ ВЫБРАТЬ ]", screen);
            // A row's check box is ticked through the row's tap, never on its own.
            Assert.DoesNotContain("] [ ]", screen);
            // The chosen recipient must show on the screen that follows ВЫБРАТЬ.
            Assert.Contains("Sokolova Yulia Nikolaevna", screen.Substring(screen.LastIndexOf("> tap \"ВЫБРАТЬ\"")));
            Assert.Contains("Контакт отправлен", screen.Substring(screen.LastIndexOf("> tap \"ОТПРАВИТЬ НА ПОЧТУ\"")));
        }

        [Fact]
        public void Favourites_AreEditedAndSavedOnTheServer()
        {
            // The edit adds one colleague and removes another. After saving, "drag 2 1" moves the
            // second favourite to the top, and back returns to the Contacts widget.
            var screen = _run.Host(_run.SignedInPhone(), OnContacts(
                "tap \"Добавить коллегу\"", "until Novikov Andrey Olegovich",
                "tap \"Kuznetsova Olga Sergeevna\"", "tap \"Novikov Andrey Olegovich\"", "tap \"Сохранить изменения\"",
                "until Другие компании", "tap \"К списку\"", "until FavoritePage", "until Novikov Andrey Olegovich", "show",
                "drag 2 1", "back", "until Другие компании", "show"));

            // The text between the first show and the drag: the favourites list as saved, before
            // it is reordered.
            var saved = screen.Substring(screen.IndexOf("> show"), screen.IndexOf("> drag") - screen.IndexOf("> show"));
            Assert.Contains("Smirnov Pavel Andreevich", saved);
            Assert.DoesNotContain("Kuznetsova Olga Sergeevna", saved);
            // The first two are swapped by the drag, and the widget shows the order the server kept.
            var before = Names(saved);
            var widget = Names(screen.Substring(screen.LastIndexOf("Избранные"), screen.LastIndexOf("Дни рождения") - screen.LastIndexOf("Избранные")));
            // For example, if the saved list reads A, B, C, the widget must begin with B, A.
            Assert.Equal(new[] { before[1], before[0] }, widget.Take(2));
        }

        [Fact]
        public void Birthdays_OfTheTrackedColleagues_AndTheListEditedWithSuggestions()
        {
            // In the editor reached by tap 7, tapping a row toggles it. After saving, the first
            // tapped colleague must be listed and the second must not.
            var screen = _run.Host(_run.SignedInPhone(), OnContacts(
                "until Sokolova Yulia Nikolaevna", "tap \"Все\"", "until BirthdaysPage", "until Sokolova Yulia Nikolaevna", "tap 7",
                "until Kuznetsova Olga Sergeevna", "tap \"Kuznetsova Olga Sergeevna\"", "tap \"Fedorov Konstantin Petrovich\"",
                "tap \"Сохранить изменения\"", "until BirthdaysPage", "until Kuznetsova Olga Sergeevna", "show"));

            var birthdays = screen.Substring(screen.LastIndexOf("BirthdaysPage"));
            Assert.Contains("17 июн", birthdays);
            Assert.Contains("Sokolova Yulia Nikolaevna", birthdays);
            Assert.DoesNotContain("Fedorov Konstantin Petrovich", birthdays);
        }

        [Fact]
        public void QrCard_SharesMyVCard_AndSavesAScannedColleague()
        {
            // tap 11 in the profile opens the QR card. The scan command passes a vCard text in
            // which each \\n reaches the script as a backslash followed by n.
            var screen = _run.Host(_run.SignedInPhone(), AppRun.Unlock.Concat(new[]
            {
                "tap \"в профиль\"", "until Поделиться приложением", "tap 11", "until QR-сканер", "tap \"Поделиться\"", "until → share",
                "tap \"QR-сканер\"", "until camera: scanning",
                "scan BEGIN:VCARD\\nVERSION:3.0\\nN:Gromov;Sergey;;;\\nFN:Sergey Gromov\\nTEL:+7 812 200-02-03\\nEND:VCARD",
                "until → open file", "show",
            }).ToArray());

            Assert.Contains("→ share: file", screen);
            Assert.Contains("ipetrov.vcard", screen);
            // The scanned card is opened as a temporary vCard file, not sent to the share sheet.
            Assert.Contains("→ open file: \"tempVcard.vcf\"", screen);
        }

        [Fact]
        public void CallerId_SwitchedOn_LoadsThePhoneBase_AndNamesTheRingingColleague()
        {
            // The first tap 1 opens the caller ID settings and the second picks the option. The
            // number then rung is the colleague's phone number from the card test.
            var screen = _run.Host(_run.SignedInPhone(), AppRun.Unlock.Concat(new[]
            {
                "tap \"в профиль\"", "until Поделиться приложением", "tap \"Настройки\"", "until Определитель", "tap 1",
                "until Выбрать определитель", "tap 1", "until Дата последнего обновления", "ring +7 812 200-02-04",
            }).ToArray());

            Assert.Contains("→ incoming call: +7 812 200-02-04 — Vera Zaitseva, Logistics Specialist", screen);
        }
    }
}

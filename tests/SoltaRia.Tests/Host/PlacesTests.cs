/*
 * Drives the app through scripted command lists in the headless host and checks the text it prints
 * for coworking desks and parking, transfers, business trips, teleport orders, canteens and
 * printing. Each test builds one command array, often from shared prefixes such as Coworking,
 * Transfer or ParkingCars joined with Concat, and hands it to Run, which puts AppRun.Unlock first
 * and runs the script for a signed-in phone. The output is one string in which commands appear as
 * "> " lines. Shows cuts it into the screens printed by each "show", and After takes the text
 * following a marker, so assertions pick screens in the order the script printed them. xUnit gives
 * the class one AppRun instance, which all its tests share.
 */
using System;
using System.Linq;
using Xunit;

namespace SoltaRia.Tests.Host
{
    /// <summary>Coworking, cars, transfers, business trips, teleport, canteens and printing, through the real app in the headless host.</summary>
    public class PlacesTests : IClassFixture<AppRun>
    {
        /// <summary>
        /// The shared host runner, which xUnit creates once for the class and passes to the
        /// constructor.
        /// </summary>
        private readonly AppRun _run;

        public PlacesTests(AppRun run)
        {
            _run = run;
        }

        /// <summary>
        /// Prefix that opens booking from the Services tab. It ends once the booking screen shows
        /// "Байкал", and the coworking and parking scripts continue from there.
        /// </summary>
        private static readonly string[] Coworking = { "tab Сервисы", "until Бронирование", "tap Бронирование", "until Байкал" };

        /// <summary>The search's date: the 20th of next month (the calendar's next-month arrow), so that the day's hours are all ahead whenever the tests run.</summary>
        private static readonly string[] NextMonth20 = { "wait 1000", "tap Дата", "until CalendarDialogPage", "tap 3", "wait 500", "tap \"20\"", "wait 3000" };

        /// <summary>
        /// Shared prefix for the car tests. It opens the search for the parking location picked
        /// with tap 5, sets the date through NextMonth20 and shows the results. It then picks tap
        /// area 3, a parking space, and stops once the car list offers "Добавить авто". ToArray
        /// fixes the order so that each test can append its own steps.
        /// </summary>
        private static readonly string[] ParkingCars =
            Coworking.Concat(new[] { "tap Поиск", "wait 1000", "tap Локация", "until Паркинг Лесная", "tap 5" }).Concat(NextMonth20).Concat(new[] { "until Показать",
                "tap Показать", "until Машиноместо", "tap 3", "until Добавить авто" }).ToArray();

        /// <summary>
        /// Every script passed here runs after AppRun.Unlock for a signed-in phone, so the commands
        /// start on the unlocked app.
        /// </summary>
        private string Run(params string[] commands) => _run.Host(_run.SignedInPhone(), AppRun.Unlock.Concat(commands).ToArray());

        /// <summary>The text the host printed after the last occurrence of the marker (a command line such as "> show").</summary>
        private static string After(string output, string marker) => output.Substring(output.LastIndexOf(marker, StringComparison.Ordinal) + marker.Length);

        /// <summary>The screens the host printed for each "show", in order (index 0 is what came before the first).</summary>
        private static string[] Shows(string output) => output.Split("> show").Select(part => part.Split("\n> ")[0]).ToArray();

        /// <summary>
        /// Books a desk with an attendee and checks three screens. parts[1] is My bookings after
        /// confirming and parts[2] is the booking's details. parts[3] is the same search run again,
        /// whose variant count must drop from 3 to 2 once the slot is taken.
        /// </summary>
        [Fact]
        public void Coworking_ADeskFoundAndBookedWithAnAttendee_JoinsMyBookings_AndItsSlotIsNoLongerFree()
        {
            // The attendee is found by typing into the field named by its placeholder, picked with
            // tap 1 and confirmed once the filter reads "Сбросить (1)". The search is then back at
            // "Показать 3 варианта" before the desk is chosen.
            var screen = Run(Coworking.Concat(new[]
            {
                "tap Поиск", "wait 1000", "tap Локация", "until Коворкинг Лесная", "tap 3" }).Concat(NextMonth20).Concat(new[] { "until Показать 3 варианта",
                "tap Добавить сотрудника", "until Поиск сотрудников", "type \"Поиск сотрудников\" Sidorova", "until Sales Manager", "tap 1",
                "until Сбросить (1)", "tap \"Добавить\"", "until Показать 3 варианта",
                "tap Показать", "until Место 201", "tap 3", "until Подтвердить", "tap Подтвердить бронирование", "until Мои брони", "wait 2000", "show",
                "tap \"0:00 — 2:00\"", "until Приглашенные", "show", "back", "until Мои брони",
                "tap Поиск", "wait 1000", "tap Локация", "until Коворкинг Лесная", "tap 3" }).Concat(NextMonth20).Concat(new[] { "show",
            }).ToArray());

            // Four "show" commands give five parts. parts[0] holds everything printed before the
            // first show and is not checked.
            var parts = Shows(screen);
            Assert.Contains("CoworkingPage", parts[1]);
            Assert.Contains("\"Место 101\"", parts[1]);
            Assert.Contains("0:00 — 2:00", parts[1]);
            // The text is cut at the "Приглашенные" heading, so the attendee's name counts only if
            // it appears after that heading.
            Assert.Contains("Sidorova Maria Pavlovna", parts[2].Substring(parts[2].IndexOf("Приглашенные", StringComparison.Ordinal)));
            Assert.Contains("Показать 2 варианта", parts[3]);
        }

        /// <summary>
        /// Filters My bookings to parking, opens a booking's scheme, cancels the booking and
        /// refreshes Home. Each screen is found by cutting the output at a command and taking the
        /// last show before that cut.
        /// </summary>
        [Fact]
        public void Coworking_MyBookingsFilteredOpenedWithTheirScheme_ACancelledOneLeavesTheListAndHome()
        {
            var screen = Run(Coworking.Concat(new[]
            {
                "tap Парковка", "wait 1000", "show", "tap Все", "wait 500", "tap завтра", "until Смотреть", "tap Смотреть", "until CoworkingSchemePage", "wait 1000", "show",
                "back", "until Отменить", "tap Отменить бронирование", "until Да, отменить", "tap \"Да, отменить\"", "until успешно", "show",
                "back", "wait 1000", "tab Главная", "until Актуальное", "refresh", "wait 4000", "show",
            }).ToArray());

            // Cuts the output at the first "> tap Все", so this is the list right after the
            // parking filter. It must hold the parking space and no coworking room.
            var parking = After(screen.Substring(0, screen.IndexOf("> tap Все", StringComparison.Ordinal)), "> show");
            Assert.Contains("Машиноместо P-12", parking);
            Assert.DoesNotContain("Байкал", parking);
            // Cut at the first "> back", which follows the scheme page's show, so the text read is
            // the scheme screen.
            var scheme = After(screen.Substring(0, screen.IndexOf("> back", StringComparison.Ordinal)), "> show");
            Assert.Contains("Коворкинг Лесная, этаж 3", scheme);
            // Cut at the last "> back", the one that leaves the cancelled booking, so the text
            // read is the show taken once "успешно" appeared.
            var afterCancel = After(screen.Substring(0, screen.LastIndexOf("> back", StringComparison.Ordinal)), "> show");
            Assert.Contains("Бронирование успешно отменено", afterCancel);
            Assert.DoesNotContain("завтра", afterCancel);
            // The last show, taken after Home was refreshed. The hours "9:00–13:00" must no longer
            // be listed there.
            var home = After(screen, "> show");
            Assert.Contains("Байкал", home);
            Assert.DoesNotContain("9:00–13:00", home);
        }

        /// <summary>
        /// Deletes one car, adds another through brand and model search and books parking with it.
        /// It then checks the confirm screen and the Parking filter of My bookings.
        /// </summary>
        [Fact]
        public void Coworking_ACarDeletedAndAnotherAdded_IsPickedForAParkingBooking()
        {
            // The plate is typed in lower case into the field named by its "А000АА00" placeholder.
            // The confirm screen must show it in upper case.
            var screen = Run(ParkingCars.Concat(new[]
            {
                "tap 5", "until Удалить", "tap \"Да\"", "until Автомобиль удален", "tap Добавить авто", "until Выберите марку",
                "type А000АА00 о777хм197", "tap 3", "until Lada", "type Lada Toy", "wait 2500", "tap 6",
                "until Сохранить", "tap Сохранить и продолжить", "until Подтвердить", "show",
                "tap Подтвердить бронирование", "until Мои брони", "wait 1000", "tap Парковка", "wait 1000", "show",
            }).ToArray());

            // Cut at the last "> tap Подтвердить", so the show read here is the confirm screen
            // with its car list.
            var cars = After(screen.Substring(0, screen.LastIndexOf("> tap Подтвердить", StringComparison.Ordinal)), "> show");
            Assert.Contains("О777ХМ197", cars);
            Assert.Contains("Kia Rio", cars);
            Assert.DoesNotContain("А123ВС77", cars);
            // The last show is My bookings filtered to parking, where the new booking's hours must
            // appear.
            var parking = After(screen, "> show");
            Assert.Contains("0:00 — 4:00", parking);
        }

        [Fact]
        public void Coworking_AWrongPlate_ShowsItsMessage()
        {
            // Types a plate that does not fit the template. The check reads the text after the
            // only show.
            var screen = Run(ParkingCars.Concat(new[] { "tap Добавить авто", "until Выберите марку", "type А000АА00 A123BC77", "wait 500", "show" }).ToArray());

            Assert.Contains("Номер авто должен соответствовать шаблону", After(screen, "> show"));
        }

        /// <summary>
        /// Prefix that opens the transfer service and waits for order TR-7001 to appear in the
        /// list.
        /// </summary>
        private static readonly string[] Transfer = { "tab Сервисы", "until Трансфер", "tap Трансфер", "until TR-7001" };

        /// <summary>
        /// Cancels TR-7002, then checks the refreshed active list, a search in All orders and a
        /// status filter. parts[1] to parts[4] follow the four shows in order.
        /// </summary>
        [Fact]
        public void Transfer_MyOrdersActiveAllSearchedAndFiltered_ACancelledOneLeavesTheActive()
        {
            // "type 1 …" writes into field 1, the search field. After the search is changed to
            // "TR", the "Отменён" filter must leave TR-7002 and TR-6921 and drop TR-6950.
            var screen = Run(Transfer.Concat(new[]
            {
                "tap TR-7002", "until Отменить заказ", "tap Отменить заказ", "until Отменён", "show", "back", "wait 1000", "refresh", "wait 2000", "show",
                "tap \"Все заказы\"", "until TR-6950", "type 1 6950", "wait 2500", "show",
                "type 1 TR", "wait 2500", "tap 2", "until Применить", "tap Отменён", "tap Применить", "wait 2500", "show",
            }).ToArray());

            var parts = Shows(screen);
            Assert.Contains("№ TR-7002", parts[1]);
            Assert.Contains("Отменён", parts[1]);
            // The refreshed active list keeps TR-7001 and no longer has the cancelled TR-7002.
            Assert.Contains("TR-7001", parts[2]);
            Assert.DoesNotContain("TR-7002", parts[2]);
            Assert.Contains("TR-6950", parts[3]);
            Assert.DoesNotContain("TR-7001", parts[3]);
            Assert.Contains("TR-6921", parts[4]);
            Assert.Contains("TR-7002", parts[4]);
            Assert.DoesNotContain("TR-6950", parts[4]);
        }

        /// <summary>
        /// Creates a round-trip transfer. parts[1] is the estimate screen before ordering, and
        /// parts[2] is the created order's details.
        /// </summary>
        [Fact]
        public void Transfer_ANewOrderWithItsTypeDateTimeAndANewRouteOfChosenAddresses_IsEstimatedCheckedAndCreated()
        {
            // The order goes on the 20th of next month (the calendar's next-month arrow), at the time set in the phone's time dialog.
            var screen = Run(Transfer.Concat(new[]
            {
                // The new order's button (the bar's last tap area) is numbered after all orders, whose count the other tests keep.
                "tap \"Все заказы\"", "until TR-6921", "tap 10", "until Тип перевозки", "wait 1000", "tap 1", "until Легковой", "tap 3", "until Тип перевозки", "wait 1000",
                "tap Дата", "until CalendarDialogPage", "tap 3", "wait 500", "tap \"20\"", "wait 1000", "tap Время", "until time (hh:mm)", "answer 14:30",
                "wait 500", "tap Выбрать адрес", "until Поиск адреса", "type \"Поиск адреса\" Лесная", "until ул Лесная", "tap 4", "until Тип перевозки", "wait 1000",
                "tap Выбрать адрес", "until Поиск адреса", "type \"Поиск адреса\" Тверская", "until ул Тверская", "tap 4", "until Тип перевозки", "wait 1000",
                "tap \"Туда и обратно\"", "wait 1000", "tap Продолжить", "until Заказать", "show",
                "tap Заказать", "until О заказе", "wait 1000", "show",
            }).ToArray());

            var parts = Shows(screen);
            Assert.Contains("Время в пути", parts[1]);
            Assert.Contains("Корпоративный транспорт", parts[1]);
            // Only the prefix is checked, so any order number starting with "TR-71" passes.
            Assert.Contains("№ TR-71", parts[2]);
            Assert.Contains("Новый", parts[2]);
            // The quotes make the time match a whole printed value, not part of a longer one.
            Assert.Contains("\"14:30\"", parts[2]);
            Assert.Contains("г Москва, ул Лесная, д 5", parts[2]);
            Assert.Contains("г Москва, ул Тверская, д 7", parts[2]);
        }

        /// <summary>
        /// Filters business trips by status and opens one with its approvers and files. It then
        /// uploads a report file that is picked from a temporary directory.
        /// </summary>
        [Fact]
        public void BusinessTrips_FilteredOpenedWithApproversAndFiles_AReportFileUploaded()
        {
            // CreateTempSubdirectory makes a new directory with the "places-" prefix on each run.
            // The file's text only begins with a PDF header.
            var receipt = System.IO.Path.Combine(System.IO.Directory.CreateTempSubdirectory("places-").FullName, "Чек-такси.pdf");
            System.IO.File.WriteAllText(receipt, "%PDF-1.4 receipt");

            // "pick" gives the host the file's path before the app's picker opens, and the source
            // and confirmation dialogs are answered with "answer". The report files page is
            // reopened at the end, so the upload is read back.
            var screen = Run(new[]
            {
                "tab Сервисы", "until Командировки", "tap Командировки", "until Конференция", "tap 7", "until Волков", "show", "back",
                "until Конференция", "tap 2", "until Статус заявки", "tap 5", "until Черновик", "tap 12", "tap Ок", "until Применить",
                "tap Применить фильтры", "wait 3000", "show",
                "tap 3", "until Прикрепленные", "tap 4", "wait 2000", "show", "back",
                "until Конференция", "tap 5", "until Файлы для авансового", "tap Файлы для авансового отчета", "until Добавить документ",
                $"pick {receipt}", "tap Добавить документ", "until Файл с устройства", "answer Файл с устройства", "until Чек-такси",
                "tap Отправить файлы", "until Да, уверен", "answer Да, уверен", "until успешно", "back",
                "until Файлы для авансового", "tap Файлы для авансового отчета", "until Добавить документ", "wait 2000", "show",
            });

            // parts[1] is the approvers screen and parts[2] the filtered list. parts[3] is one
            // trip's attached files, and parts[4] is the report files after the upload.
            var parts = Shows(screen);
            Assert.Contains("Не возражаю", parts[1]);
            Assert.Contains("На согласовании", parts[1]);
            Assert.Contains("Конференция по логистике", parts[2]);
            Assert.DoesNotContain("Аудит склада", parts[2]);
            Assert.Contains("Билет Москва — Санкт-Петербург.pdf", parts[3]);
            Assert.Contains("РЖД", parts[3]);
            Assert.Contains("Гостиница «Октябрьская»", parts[3]);
            Assert.Contains("Чек-такси", parts[4]);
            Assert.Contains("Авансовый отчёт", parts[4]);
        }

        /// <summary>
        /// Lists teleport orders, then opens ТП-5101 and checks its details, including the carrier,
        /// the logistician, the goods and the dates.
        /// </summary>
        [Fact]
        public void Teleport_OrdersFromItsOwnHost_AndAnOrdersDetails()
        {
            var screen = Run(new[] { "tab Сервисы", "until Телепорт", "tap Телепорт", "until ТП-5101", "show", "tap ТП-5101", "until Перевозчик", "wait 1000", "show" });

            var parts = Shows(screen);
            Assert.Contains("ТП-5077", parts[1]);
            Assert.Contains("Доставлен", parts[1]);
            Assert.Contains("Перевозчик: Деловые линии", parts[2]);
            Assert.Contains("Логист: Орлова Анна", parts[2]);
            Assert.Contains("Оборудование", parts[2]);
            // Only the dd.mm.yyyy shape of the dates is checked, not their values, so the test
            // holds on any day.
            Assert.Matches(@"Отправление \d\d\.\d\d\.\d{4}", parts[2]);
            Assert.Matches(@"Доставка \d\d\.\d\d\.\d{4}", parts[2]);
            Assert.Contains("Сидорова Мария", parts[2]);
        }

        /// <summary>
        /// The order that asks for packing must not print the carrier line shown in other orders'
        /// details.
        /// </summary>
        [Fact]
        public void Teleport_AnOrderAskingForPacking_ShowsNoInfoSection()
        {
            var screen = Run(new[] { "tab Сервисы", "until Телепорт", "tap Телепорт", "until ТП-5077", "tap ТП-5077", "until Нужна упаковка", "wait 1000", "show" });

            Assert.DoesNotContain("Перевозчик: СДЭК", Shows(screen)[1]);
        }

        /// <summary>
        /// Signs into canteens through their own login form and searches with one letter, then two.
        /// It opens a canteen's menu and then reopens the service from its tile.
        /// </summary>
        [Fact]
        public void Canteens_SignedInThroughTheirForm_SearchedFromTwoLetters_TheLastOneReopenedFromTheTile()
        {
            // "type 1 Т" and "type 1 Тв" write into field 1. After one letter, parts[1] still
            // lists the buffet. After two, parts[2] must not.
            var screen = Run(new[]
            {
                "tab Сервисы", "until Столовые", "tap Столовые", "until Вход в сервис", "type Логин ipetrov", "type Пароль petrov-pass", "tap Войти",
                "until Буфет", "type 1 Т", "wait 2500", "show", "type 1 Тв", "wait 2500", "show", "tap 3", "until Меню на", "show",
                "back", "until Столовые", "tap Столовые", "until CanteenDetailsPage", "wait 1500", "show",
            });

            var parts = Shows(screen);
            Assert.Contains("Буфет «Ленинградский»", parts[1]);
            Assert.Contains("Столовая «Тверская»", parts[2]);
            Assert.DoesNotContain("Буфет «Ленинградский»", parts[2]);
            Assert.Contains("Солянка — 190 ₽", parts[3]);
            // Reopening from the tile must go straight to CanteenDetailsPage for the canteen that
            // was last opened.
            Assert.Contains("CanteenDetailsPage", parts[4]);
            Assert.Contains("ул. Тверская, 7, 1 этаж", parts[4]);
        }

        /// <summary>
        /// Deletes a queued job and tries to print on a printer the server does not know. It then
        /// prints a picked file on a scanned printer and asks for the help instruction by mail.
        /// </summary>
        [Fact]
        public void Print_AQueuedJobDeleted_APickedFilePrintedOnThePrinterWhoseQrIsScanned()
        {
            // A new temporary directory on each run holds the file that the "pick" command offers.
            var file = System.IO.Path.Combine(System.IO.Directory.CreateTempSubdirectory("places-").FullName, "Пропуск.pdf");
            System.IO.File.WriteAllText(file, "%PDF-1.4 pass");

            // "scan" feeds QR text once the host prints "camera: scanning". Only the printer named
            // in that text differs between the failing print and the successful one.
            var screen = Run(new[]
            {
                "tab Сервисы", "until Печать", "tap Печать", "until Договор", "tap 4", "until Удалить документ", "tap \"Удалить\"", "wait 2000", "show",
                // A printer the server doesn't know: the dialog closes with the server's message.
                "tap Распечатать", "until Продолжить", "tap \"Продолжить\"", "until camera: scanning", "scan talvonex://print?printer=NOPE-9",
                "until Выполнить печать", "tap \"Печать\"", "until Принтер не найден", "show", "back", "until Выбрать файл",
                $"pick {file}", "tap Выбрать файл", "until PrintFileUploadPage", "wait 1000", "show", "tap Распечатать", "until Продолжить", "tap \"Продолжить\"",
                "until camera: scanning", "scan talvonex://print?printer=LES-3-HP01", "until Выполнить печать", "show", "tap \"Печать\"", "until на печать", "show",
                // The help page (reached by its link) sends the instruction to the user's own mail.
                "tap Завершить", "wait 1000", "link https://intranet.example/?open_page=PrintHelp", "until PrintHelpPage", "wait 1000", "tap Подробная инструкция", "until Да, отправить",
                "tap Да, отправить", "until Ссылка отправлена",
            });

            // Five shows give parts[1] to parts[5]: the queue after deleting, the failed print,
            // the upload page, the scanned printer and the sent job.
            var parts = Shows(screen);
            Assert.DoesNotContain("Договор поставки", parts[1]);
            Assert.Contains("Отчёт за ноябрь", parts[1]);
            Assert.Contains("\"Принтер не найден\"", parts[2]);
            Assert.DoesNotContain("ImagedDialogPage", parts[2]);
            Assert.Contains("camera: scanning", parts[2]);
            Assert.Contains("Пропуск", parts[3]);
            Assert.Contains("Принтер «LES-3-HP01»", parts[4]);
            Assert.Contains("Документ отправлен на печать", parts[5]);
            // The last step has no show, so the text after its until command must carry the
            // message on its own line, indented by two spaces.
            Assert.Contains("  \"Ссылка отправлена\"\n", After(screen, "> until Ссылка отправлена"));
        }

        /// <summary>
        /// Creates a teleport order with a different signed-in account, filling in the goods,
        /// movers and two contacts, then opens the new order.
        /// </summary>
        [Fact]
        public void Teleport_ANewOrderWithGoodsSizesAndMovers_JoinsTheOrders()
        {
            // The numbered "type" steps fill the goods fields and the contacts by field index.
            // Numbered taps choose tap areas by index.
            var screen = _run.Host(_run.SignedInPhone("msidorova"), AppRun.Unlock.Concat(new[]
            {
                "tab Сервисы", "until Телепорт", "tap Телепорт", "until Создать заявку", "tap Создать заявку", "until Адрес отправки",
                "tap Создать заказ", "until Укажите адреса",
                "tap 1", "until Поиск адреса", "type 2 Лесная", "until ул Лесная", "tap 4", "until Адрес доставки",
                "tap 2", "until Поиск адреса", "type 2 Тверская", "until ул Тверская", "tap 4", "until Куда",
                "tap 6", "type 12 0.6", "type 13 0.4", "type 14 0.4", "type 15 12", "type 16 45000", "tap 19",
                "type 29 Сидорова Мария", "type 31 +7 900 444-55-66", "type 35 Петров Иван", "type 37 +7 900 111-22-33",
                "tap Создать заказ", "until Заказ создан", "show", "tap 1", "until Товары", "wait 1000", "show",
            }).ToArray());

            var parts = Shows(screen);
            // The hint is checked against the whole output because it appears before any show,
            // while the form is still empty.
            Assert.Contains("\"Укажите адреса отправки и доставки и добавьте груз\"", screen);
            Assert.Contains("Новый", parts[1]);
            Assert.Contains("г Москва, ул Тверская, д 7", parts[1]);
            Assert.Contains("Нужны грузчики", parts[2]);
            Assert.DoesNotContain("Нужен специальный транспорт", parts[2]);
            Assert.Contains("Оборудование", parts[2]);
            Assert.Matches(@"Доставка \d\d\.\d\d\.\d{4}", parts[2]);
        }
    }
}

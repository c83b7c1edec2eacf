using System;
using System.Linq;
using Xunit;

namespace SoltaRia.Tests.Host
{
    /// <summary>Coworking, cars, transfers, business trips, teleport, canteens and printing, through the real app in the headless host.</summary>
    public class PlacesTests : IClassFixture<AppRun>
    {
        private readonly AppRun _run;

        public PlacesTests(AppRun run)
        {
            _run = run;
        }

        private static readonly string[] Coworking = { "tab Сервисы", "until Бронирование", "tap Бронирование", "until Байкал" };

        private static readonly string[] ParkingCars =
            Coworking.Concat(new[] { "tap Поиск", "wait 1000", "tap Локация", "until Паркинг Лесная", "tap 5", "until Показать",
                "tap Показать", "until Машиноместо", "tap 3", "until Добавить авто" }).ToArray();

        private string Run(params string[] commands) => _run.Host(_run.SignedInPhone(), AppRun.Unlock.Concat(commands).ToArray());

        /// <summary>The text the host printed after the last occurrence of the marker (a command line such as "> show").</summary>
        private static string After(string output, string marker) => output.Substring(output.LastIndexOf(marker, StringComparison.Ordinal) + marker.Length);

        [Fact]
        public void J50_Coworking_ADeskFoundAndBooked_JoinsMyBookings_AndItsSlotIsNoLongerFree()
        {
            var screen = Run(Coworking.Concat(new[]
            {
                "tap Поиск", "wait 1000", "tap Локация", "until Коворкинг Лесная", "tap 3", "until Показать 2 варианта",
                "tap Показать", "until Место 201", "tap 3", "until Подтвердить", "tap Подтвердить бронирование", "until Мои брони", "wait 2000", "show",
                "tap Поиск", "wait 1000", "tap Локация", "until Коворкинг Лесная", "tap 3", "wait 3000", "show",
            }).ToArray());

            var bookings = After(screen.Substring(0, screen.LastIndexOf("> tap Поиск", StringComparison.Ordinal)), "> show");
            Assert.Contains("CoworkingPage", bookings);
            Assert.Contains("\"Место 102\"", bookings);
            Assert.Contains("сегодня", bookings);
            Assert.Contains("Показать 1 вариант", After(screen, "> show"));
        }

        [Fact]
        public void J51_Coworking_MyBookingsFilteredOpenedWithTheirScheme_ACancelledOneLeavesTheListAndHome()
        {
            var screen = Run(Coworking.Concat(new[]
            {
                "tap Парковка", "wait 1000", "show", "tap Все", "wait 500", "tap завтра", "until Смотреть", "tap Смотреть", "until CoworkingSchemePage", "wait 1000", "show",
                "back", "until Отменить", "tap Отменить бронирование", "until Да, отменить", "tap \"Да, отменить\"", "until успешно", "show",
                "back", "wait 1000", "tab Главная", "until Актуальное", "wait 2000", "show",
            }).ToArray());

            var parking = After(screen.Substring(0, screen.IndexOf("> tap Все", StringComparison.Ordinal)), "> show");
            Assert.Contains("Машиноместо P-12", parking);
            Assert.DoesNotContain("Байкал", parking);
            var scheme = After(screen.Substring(0, screen.IndexOf("> back", StringComparison.Ordinal)), "> show");
            Assert.Contains("Коворкинг Лесная, этаж 3", scheme);
            var afterCancel = After(screen.Substring(0, screen.LastIndexOf("> back", StringComparison.Ordinal)), "> show");
            Assert.Contains("Бронирование успешно отменено", afterCancel);
            Assert.DoesNotContain("завтра", afterCancel);
            var home = After(screen, "> show");
            Assert.Contains("Байкал", home);
            Assert.DoesNotContain("9:00–13:00", home);
        }

        [Fact]
        public void J52_Coworking_ACarDeletedAndAnotherAdded_IsPickedForAParkingBooking()
        {
            var screen = Run(ParkingCars.Concat(new[]
            {
                "tap 5", "until Удалить", "tap \"Да\"", "until Автомобиль удален", "tap Добавить авто", "until Выберите марку",
                "type А000АА00 о777хм197", "tap 3", "until Lada", "type Lada Toy", "wait 2500", "tap 6",
                "until Сохранить", "tap Сохранить и продолжить", "until Подтвердить", "show",
                "tap Подтвердить бронирование", "until Мои брони", "wait 1000", "tap Парковка", "wait 1000", "show",
            }).ToArray());

            var cars = After(screen.Substring(0, screen.LastIndexOf("> tap Подтвердить", StringComparison.Ordinal)), "> show");
            Assert.Contains("О777ХМ197", cars);
            Assert.Contains("Kia Rio", cars);
            Assert.DoesNotContain("А123ВС77", cars);
            var parking = After(screen, "> show");
            Assert.Contains("сегодня", parking);
        }

        [Fact]
        public void J52_Coworking_AWrongPlate_ShowsItsMessage()
        {
            var screen = Run(ParkingCars.Concat(new[] { "tap Добавить авто", "until Выберите марку", "type А000АА00 A123BC77", "wait 500", "show" }).ToArray());

            Assert.Contains("Номер авто должен соответствовать шаблону", After(screen, "> show"));
        }
    }
}

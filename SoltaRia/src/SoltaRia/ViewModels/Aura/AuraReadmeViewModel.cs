/*
 * Builds a fixed explanation page about network-quality data collection: one heading and seven
 * question-and-answer sections, each a pair of strings that cannot change after creation. All
 * content is created in the constructor, so nothing is fetched and the text stays the same for the
 * life of the view model. The heading is exposed as a single item and the sections as an
 * ObservableCollection for list binding. The services go only to the PageVM base.
 */
using System.Collections.ObjectModel;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services.Interfaces;
using TalvoNex.Core.Services.Interfaces;

namespace SoltaRia.ViewModels.Aura
{
    /// <summary>
    /// Fixed title and text pair for one section of the explanation.
    /// </summary>
    public class AuraReadmeItemViewModel
    {
        /// <summary>
        /// Stores both strings exactly as given, with no null or empty check, so a null title or
        /// text reaches the binding as null.
        /// </summary>
        public AuraReadmeItemViewModel(string title, string text)
        {
            Title = title;
            Text = text;
        }

        /// <summary>
        /// Title has no setter, so changing a section's wording means replacing the whole item
        /// rather than editing it.
        /// </summary>
        public string Title { get; }

        /// <summary>
        /// Text can hold line breaks, as the answers in AuraReadmeViewModel do, so the view must
        /// allow multi-line text to show them.
        /// </summary>
        public string Text { get; }
    }

    /// <summary>
    /// Static explanation of network-quality data collection. AuraSettingsViewModel derives from
    /// this class and gets the same Heading and Items, so edits here change both pages.
    /// </summary>
    public class AuraReadmeViewModel : PageVM
    {
        /// <summary>
        /// Set once in the constructor and never raises a change notification, so a view reads it a
        /// single time.
        /// </summary>
        public AuraReadmeItemViewModel Heading { get; }

        /// <summary>
        /// The property is never reassigned, but as an ObservableCollection any later Add or Remove
        /// on it would still notify bound lists; after construction it holds seven items.
        /// </summary>
        public ObservableCollection<AuraReadmeItemViewModel> Items { get; }

        /// <summary>
        /// Keeps no reference to any of the four services itself; they are passed straight to
        /// PageVM, so derived classes reach them only through the base.
        /// </summary>
        public AuraReadmeViewModel(INavigationService navigationService,
                                   IDialogService dialogService,
                                   IDebuggerService debuggerService,
                                   IAnalyticsService analyticsService)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            // There is nothing to load, so the page starts in Default.
            State = PageStateType.Default;

            // The heading is kept apart from the numbered Items list.
            Heading = new AuraReadmeItemViewModel("Сбор данных в приложении Наш PELTEMEX",
                            "PELTEMEX имеет самую большую зону покрытия мобильной связи в России. Это здорово, но для нас не менее важно качество связи — чтобы дозвониться было легко, разговоры не прерывались и онлайн-видео грузилось быстро.\n\nЧтобы улучшить качество, нужно увидеть проблему и исправить её. Для этого мы создали модуль диагностики сети в приложении Наш PELTEMEX. Он проверяет качество связи во всех местах, где бывает наш сотрудник. Таким образом, мы видим, что в каком-то районе за городом прерывается сигнал связи, а на какой-то улице из-за плотной городской застройки медленно загружается сериал.\n\nНаши инженеры получают автоматические сообщения о проблеме — с их помощью мы составляем подробную карту доступности сети, на основе которой готовим план улучшений.");

            // The numbers are part of each title string, so inserting, removing or reordering an
            // item means renumbering the following titles by hand.
            Items = new ObservableCollection<AuraReadmeItemViewModel>
            {
                new AuraReadmeItemViewModel("1. Как мы улучшаем связь?",
                                            "— Перенастраиваем оборудование. Это помогает, когда базовые станции мешают друг другу или вокруг много бетонных стен и сигнал теряется.\n— Строим новые базовые станции. Если мы находим «слепые» зоны или области повышенной нагрузки на сеть, где часто бывают наши абоненты — это сигнал построить новую базовую станцию."),

                new AuraReadmeItemViewModel("2. Сбор данных включается в приложении автоматически?",
                                            "Нет, приложение не включает модуль диагностики по умолчанию. Чтобы включить сбор данных вернитесь назад и нажмите кнопку «Продолжить». Вы увидите окно с вопросом, можно ли включить опцию. В настройках телефона мы рекомендуем выбрать фоновый сбор данных — это позволит получать информацию о сети даже когда вы не пользуетесь смартфоном. Так мы сможем увидеть больше мест с пониженным качеством связи."),

                new AuraReadmeItemViewModel("3. Собираются ли мои персональные или платёжные данные?",
                                            "Нет. Мы собираем только сетевую статистику."),

                new AuraReadmeItemViewModel("4. Собирает ли приложение данные о местоположении?",
                                            "Да. Это нужно, чтобы определить точное месторасположение проблемы. Для нас важен постоянный, фоновый сбор данных — это позволяет охватить максимально возможную географию проблем и узких мест на нашей сети."),

                new AuraReadmeItemViewModel("5. Как это работает в международном роуминге?",
                                            "За границей сбор данных не включается."),

                new AuraReadmeItemViewModel("6. Как сбор данных сети влияет на расход батареи?",
                                            "Если вы мало перемещаетесь в течение дня, батарея держит заряд, как обычно. Если много ездите или гуляете, расход может увеличиться на 1-2%."),

                new AuraReadmeItemViewModel("7. Как отключить сбор данных в приложении Наш PELTEMEX?",
                                            "В разделе «Настройки» отключите пункт «Качество сети»."),
            };
        }
    }
}

/*
 * Supplies a static help page: the constructor fills a collection with three fixed
 * question-and-answer entries, each held in an immutable title/text item. The navigation, dialog,
 * debugger and analytics services are passed unchanged to the base page class, and nothing here
 * uses them afterwards. The list is built once, and no member here adds or removes entries later.
 */
using System.Collections.ObjectModel;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services.Interfaces;

namespace SoltaRia.ViewModels.Karma
{
    /// <summary>
    /// Immutable pair whose values are set only in the constructor and exposed through getter-only
    /// properties, so a bound view always sees the values it was created with.
    /// </summary>
    public class KarmaReadmeItemViewModel
    {
        public KarmaReadmeItemViewModel(string title, string text)
        {
            Title = title;
            Text = text;
        }
        
        public string Title { get; }
        public string Text { get; }
    }
    
    public class KarmaReadmeViewModel : PageVM
    {
        public KarmaReadmeViewModel(
            INavigationService navigationService, 
            IDialogService dialogService, 
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService) : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            // Set before the items exist, because the content is built synchronously right here
            // and the page has no loading step.
            State = PageStateType.Default;
            
            // The texts use "\n" for paragraph breaks, so the view has to render line breaks;
            // entries appear in the order they are listed.
            Items = new ObservableCollection<KarmaReadmeItemViewModel>
            {
                new KarmaReadmeItemViewModel("Что такое PELTEMEX Карма?", "PELTEMEX Карма - это сервис обратной связи.\nОбратную связь можно использовать не только для развития, но и для вдохновения, поддержки и выстраивания открытых доверительных отношений.\nСервис PELTEMEX Карма помогает поддерживать коллег и подсказывать им, как стать ещё лучше.\nБлагодарите друг друга и оставляйте пожелания по развитию по принципам #этоМТС."),
                new KarmaReadmeItemViewModel("Зачем нужно давать обратную связь коллегам?", "Каждая благодарность от коллег – не просто слова, это признание ваших побед. Пожелания помогут вам получить рекомендации по развитию с помощью программ Корпоративного университета PELTEMEX.\nКоллеги тоже будут давать обратную связь, потому что ваша работа им небезразлична. Прислушивайтесь к их благодарностям и пожеланиям."),
                new KarmaReadmeItemViewModel("Как это работает?", "Каждую неделю по четвергам вам на почту будет приходить ссылка на еженедельный опрос.\nВы сможете дать обратную связь коллегам, с которыми вы чаще всего общались по email, skype, мобильной корпоративной или другим каналам связи, в том числе лично за прошедшую неделю – поблагодарить за отличную работу или дать рекомендацию, как стать лучше.\nСервис настроен так, что коллега узнает, кто именно его поблагодарил, а пожелания к развитию останутся анонимными.\nОбратную связь от коллег по итогам каждой недели и месяца вы найдете на почте."),
            };
        }
        
        /// <summary>
        /// Getter-only, so the same collection instance is kept for the page's whole lifetime.
        /// </summary>
        public ObservableCollection<KarmaReadmeItemViewModel> Items { get; }
    }
}

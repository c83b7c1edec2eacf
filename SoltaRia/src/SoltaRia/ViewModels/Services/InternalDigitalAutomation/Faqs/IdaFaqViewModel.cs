/*
 * Builds one numbered FAQ entry from a response item and its position. It also decides whether the
 * entry shows a button and makes one answer view model per section. ClickCommand is left null for
 * the owning list to set.
 */
using System.Collections.Generic;
using System.Windows.Input;
using DataModel.Enums.InternalDigitalAutomation;
using DataModel.Responses.InternalDigitalAutomation;

namespace SoltaRia.ViewModels.Services.InternalDigitalAutomation.Faqs
{
    public class IdaFaqViewModel : NotifyPropertyChanged
    {
        public IdaFaqViewModel(IdaFaqItemResponse faqResponse, int order)
        {
            // For example, order 3 and title "Pay" give "3. Pay".
            Title = $"{order}. {faqResponse.Title}"; 
            // Every action type except Title shows a button, but only BankOfIdeas gets text; the
            // others keep a null ButtonText.
            HasButton = faqResponse.ClickActionType != IdaClickActionType.Title;
            ButtonText = faqResponse.ClickActionType == IdaClickActionType.BankOfIdeas
                ? "Перейти в банк идей"
                : default;
            ClickActionType = faqResponse.ClickActionType;

            SetFaqAnswers(faqResponse.Sections);
        }
        
        public string Title { get; }
        
        public bool HasButton { get; }

        public string ButtonText { get; }

        public IdaClickActionType ClickActionType { get; }
        
        public ICommand ClickCommand { get; set; }
        
        public IEnumerable<IdaFaqAnswerViewModel> FaqAnswers { get; private set; }

        private void SetFaqAnswers(IEnumerable<IdaSectionResponse> sections)
        {
            // With null sections, FaqAnswers stays null, so readers must check for null.
            if (sections == null) return;

            var answers = new List<IdaFaqAnswerViewModel>();
            foreach (var section in sections)
            {
                answers.Add(new IdaFaqAnswerViewModel(section));
            }

            FaqAnswers = answers;
        }
    }
}

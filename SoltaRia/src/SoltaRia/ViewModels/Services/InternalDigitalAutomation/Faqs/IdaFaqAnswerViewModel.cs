/*
 * Wraps one answer section for display. It keeps the section's Url and turns the section's spans
 * into one Xamarin FormattedString, colouring link spans DeepSkyBlue. TapCommand is not set here
 * and stays null until the list page assigns it.
 */
using System.Windows.Input;
using DataModel.Responses.InternalDigitalAutomation;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.InternalDigitalAutomation.Faqs
{
    public class IdaFaqAnswerViewModel : NotifyPropertyChanged
    {
        public IdaFaqAnswerViewModel(IdaSectionResponse section)
        {
            Url = section.Url;
            SetFormattedAnswer(section);
        }

        public string Url { get; set; }
        
        public FormattedString FormattedAnswer { get; set; }

        public ICommand TapCommand { get; set; }

        private void SetFormattedAnswer(IdaSectionResponse section)
        {
            // With no spans, FormattedAnswer stays null rather than empty.
            if (section.Spans == null) return;

            FormattedAnswer = new FormattedString();
            foreach (var spanResponse in section.Spans)
            {
                var span = new Span
                {
                    Text = spanResponse.Text
                };

                // A link span differs from plain text only by its colour; no tap handling is
                // attached to the span itself.
                if (spanResponse.IsLink)
                {
                    span.TextColor = AppColor.DeepSkyBlue;
                }

                FormattedAnswer.Spans.Add(span);
            }
        }
    }
}

/*
 * Holds one title and text row for the request details list; the copy command and CanCopy flag are
 * assigned afterwards by the owning page for rows that may be copied.
 */
using System.Windows.Input;

namespace SoltaRia.ViewModels.HelpDesk.Details
{
    public class RequestDetailsItemViewModel : BaseViewModel
    {
        public RequestDetailsItemViewModel(string title, string text)
        {
            Title = title;
            Text = text;
        }

        public string Title { get; }

        public string Text { get; }

        public ICommand CopyItemTextCommand { get; set; }

        public bool CanCopy { get; set; }
    }
}

/*
 * A checkable filter option holding its title, a copy with the first letter upper-cased, and a
 * reactive IsChecked flag that TapCommand flips.
 */
using System.Windows.Input;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.RemedyTb.Items
{
    public class RemedyTbFilterCheckItemViewModel : BaseViewModel
    {
        public string Title { get; }
        public ICommand TapCommand { get; set; }

        public string TitleWithUpperFirstLetter { get; }

        [Reactive] public bool IsChecked { get; set; }

        public RemedyTbFilterCheckItemViewModel(string title)
        {
            Title = title;
            // Titles of length 0 or 1 are kept as they are, so "open" becomes "Open"; char.ToUpper
            // uses the current culture, and a null title throws here.
            TitleWithUpperFirstLetter = Title.Length <= 1
                ? Title
                : char.ToUpper(Title[0]) + Title[1..];

            TapCommand = new Command(() => IsChecked = !IsChecked);
        }
    }
}

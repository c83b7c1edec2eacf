/*
 * Holds an immutable title and text pair, set once in the constructor, that forms one body row of
 * a business trip item.
 */
using SoltaRia.Services.Interfaces;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.BusinessTrips
{
    public class BusinessTripRowItemViewModel : BaseViewModel
    {
        public BusinessTripRowItemViewModel(string title, string text)
        {
            Title = title;
            Text = text;
        }
        
        public string Title { get; }
        public string Text { get; }
    }
}

namespace SoltaRia.ViewModels.BusinessTrips
{
    /// <summary>
    /// Title and text row whose text may hold links; it is shown with the link template.
    /// </summary>
    public class BusinessTripLinkItemViewModel : BusinessTripRowItemViewModel
    {
        public BusinessTripLinkItemViewModel(string title, string text) : base(title, text)
        {
        }
    }
}

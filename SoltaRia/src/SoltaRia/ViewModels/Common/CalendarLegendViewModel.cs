/*
 * Holds one calendar legend entry: its label, its fill and border colours and the grid cell it
 * occupies.
 */
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Common
{
    public class CalendarLegendViewModel : BaseViewModel
    {
        public int Row { get; set; }

        public int Column { get; set; }

        public string Title { get; set; }

        public Color BackgroundColor { get; set; }

        public Color BorderColor { get; set; }
    }
}

using System;
using FFImageLoading.Svg.Forms;

namespace SoltaRia.ViewModels.BusinessTrips
{
    /// <summary>
    /// Heading row of a residence card: an icon and a title, with an optional marker whose
    /// visibility is asked for on every read.
    /// </summary>
    public class BusinessTripIconItemViewModel : BaseViewModel
    {
        public BusinessTripIconItemViewModel(SvgImageSource icon, string title)
        {
            Icon = icon;
            Title = title;
        }

        public SvgImageSource Icon { get; }

        public string Title { get; }

        public Func<bool> IsMarkerVisibleDelegate { get; set; }

        public bool IsMarkerVisible => IsMarkerVisibleDelegate?.Invoke() ?? false;
    }
}

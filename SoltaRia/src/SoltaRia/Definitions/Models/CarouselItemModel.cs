/*
 * Bindable data for one carousel page, plus the width, opacity and colour of its indicator dot.
 */
using Xamarin.Forms;

namespace SoltaRia.Definitions.Models
{
    public class CarouselItemModel
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public ImageSource ImageSrc { get; set; }
        public int DotWidth { get; set; }
        public double DotOpacity { get; set; }
        public Color DotColor { get; set; }
    }
}

/*
 * Holds a hint's text, image, image tint and visibility; only IsVisible is set through
 * SetProperty.
 */
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Common
{
    public class HintViewModel : BaseViewModel
    {
        private bool _isVisible;
        public string Text { get; set; }
        public ImageSource Image { get; set; }
        public Color ImageTintColor { get; set; }
        public bool IsVisible
        {
            get => _isVisible;
            set => SetProperty(ref _isVisible, value);
        }
    }
}

/*
 * XAML-backed CheckboxView subclass; the constructor only loads its markup.
 */
using Xamarin.Forms;

namespace SoltaRia.Views.Common.ModernPicker
{
    public partial class CheckedView : CheckboxView
    {
        public CheckedView()
        {
            InitializeComponent();
        }
    }
}

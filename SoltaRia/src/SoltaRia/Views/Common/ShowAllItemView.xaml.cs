/*
 * Xamarin.Forms ContentView code-behind; its layout comes from paired XAML markup.
 */
using Xamarin.Forms;

namespace SoltaRia.Views.Common
{
    public partial class ShowAllItemView : ContentView
    {
        /// <summary>
        /// InitializeComponent builds the XAML-declared controls.
        /// </summary>
        public ShowAllItemView() => this.InitializeComponent();
    }
}

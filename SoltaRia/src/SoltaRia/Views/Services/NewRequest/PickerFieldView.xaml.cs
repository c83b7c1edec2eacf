/*
 * Builds the view from its XAML, then gives the chevron icon a map from a white fill attribute to
 * the pale-blue app color.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using TalvoNex.Extensions.Mobile;

namespace SoltaRia.Views.Services.NewRequest
{
    public partial class PickerFieldView : ContentView
    {
        public PickerFieldView()
        {
            InitializeComponent();
            
            // Must follow InitializeComponent, which creates rightChevronIcon; set earlier, the
            // field would still be null.
            rightChevronIcon.ReplaceStringMap = new Dictionary<string, string>
            {
                { "fill=\"#FFFFFF\"", $"fill=\"{AppColor.PaleBlue.GetHex()}\"" }
            };
        }
    }
}

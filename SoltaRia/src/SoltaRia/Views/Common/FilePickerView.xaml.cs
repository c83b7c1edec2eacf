/*
 * Builds the file picker view from its XAML, then maps the white fill of the add and remove icons
 * to blue and red.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using TalvoNex.Extensions.Mobile;

namespace SoltaRia.Views.Common
{
    public partial class FilePickerView : ContentView
    {
        public FilePickerView()
        {
            // This must run first, because it creates the addDocIcon and removeDocIcon used below.
            InitializeComponent();
            addDocIcon.ReplaceStringMap = new Dictionary<string, string> { { "fill=\"#FFFFFF\"", $"fill=\"{AppColor.DeepSkyBlue.GetHex()}\"" } };
            removeDocIcon.ReplaceStringMap = new Dictionary<string, string> { { "fill=\"#FFFFFF\"", $"fill=\"{AppColor.CherryRed.GetHex()}\"" } };
        }
    }
}

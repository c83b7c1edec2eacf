/*
 * Builds a content view whose add and remove document icons have their white fill recoloured: blue
 * for adding, red for removing.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using TalvoNex.Extensions.Mobile;

namespace SoltaRia.Views.Services.NewRequest
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FileFieldView : ContentView
    {
        public FileFieldView()
        {
            // Runs first because it creates addDocIcon and removeDocIcon.
            InitializeComponent();
            // The map matches only the exact text fill="#FFFFFF", so any other spelling of that
            // colour stays white.
            addDocIcon.ReplaceStringMap = new() { { "fill=\"#FFFFFF\"", $@"fill=""{AppColor.DeepSkyBlue.GetHex()}""" } };
            removeDocIcon.ReplaceStringMap = new() { { "fill=\"#FFFFFF\"", $@"fill=""{AppColor.CherryRed.GetHex()}""" } };
        }
    }
}

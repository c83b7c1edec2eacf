using Xamarin.Forms;

namespace TalvoNex.Core.Components.ViewControls.Base
{
    /// <summary>
    /// The app's picker: a Xamarin.Forms Picker that the app styles and binds like its other base
    /// controls.
    /// </summary>
    public class BasePicker : Picker
    {
    }
}

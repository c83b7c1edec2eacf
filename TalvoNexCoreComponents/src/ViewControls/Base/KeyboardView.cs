using Xamarin.Forms;

namespace TalvoNex.Core.Components.ViewControls.Base
{
    /// <summary>
    /// Container whose content the platform renderer keeps above the on-screen keyboard.
    /// </summary>
    public class KeyboardView : ContentView
    {
    }
}

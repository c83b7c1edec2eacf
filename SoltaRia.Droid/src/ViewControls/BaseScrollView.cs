using System;
using Xamarin.Forms;

namespace SoltaRia.Utils
{
    /// <summary>
    /// A scroll view whose vertical scroll bar can be flashed on request, so the user sees there is
    /// more to scroll (the Android renderer awakens the bar).
    /// </summary>
    public class BaseScrollView : ScrollView
    {
        public event EventHandler FlashBarRequested;

        public void FlashBar()
        {
            FlashBarRequested?.Invoke(this, EventArgs.Empty);
        }
    }
}

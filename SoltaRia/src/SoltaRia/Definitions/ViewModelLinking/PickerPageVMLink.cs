using System;
using System.Collections.Generic;

namespace SoltaRia.Definitions.ViewModelLinking
{
    /// <summary>
    /// Items and title of a simple picker page. The picker raises CallBackEvent with the picked item's view
    /// model as sender.
    /// </summary>
    public class PickerPageVMLink
    {
        public string Title { get; set; }

        public IEnumerable<string> Items { get; set; }

        public event EventHandler CallBackEvent;

        public void InvokeCallBackEvent(object item)
        {
            CallBackEvent?.Invoke(item, EventArgs.Empty);
        }
    }
}

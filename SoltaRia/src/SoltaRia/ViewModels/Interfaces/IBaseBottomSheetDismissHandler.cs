/*
 * Lets a view model ask its view to close a bottom sheet.
 */
using System;

namespace SoltaRia.ViewModels.Interfaces
{
    public interface IBaseBottomSheetDismissHandler
    {
        event EventHandler BottomSheetShouldDismissEvent;
    }
}

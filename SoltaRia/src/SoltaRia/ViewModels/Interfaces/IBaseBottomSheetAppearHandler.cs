/*
 * Lets a view model ask its view to show a bottom sheet.
 */
using System;

namespace SoltaRia.ViewModels.Interfaces
{
    public interface IBaseBottomSheetAppearHandler
    {
        event EventHandler BottomSheetShouldAppearEvent;
    }
}

using System;

namespace SoltaRia.ViewModels.Interfaces
{
    /// <summary>
    /// Implemented by view models that ask their page to show a bottom sheet by its name.
    /// </summary>
    public interface IBaseBottomSheetAppearCallback
    {
        Action<string> BottomSheetShouldAppear { get; set; }
    }
}

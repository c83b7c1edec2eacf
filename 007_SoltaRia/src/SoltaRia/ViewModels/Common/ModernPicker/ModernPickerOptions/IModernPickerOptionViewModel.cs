using System;
using SoltaRia.Definitions.Enums;

namespace SoltaRia.ViewModels.Common.ModernPicker.ModernPickerOptions
{
    public interface IModernPickerOptionViewModel : IDisposable
    {
        ModernPickerOptionType OptionType { get; }

        string Title { get; }

        /// <summary>
        /// The picker page holding the option, for its page state and navigation.
        /// </summary>
        PageVM CurrentPageVm { get; set; }
    }
}

using System;
using System.Collections.ObjectModel;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Interfaces;

namespace SoltaRia.ViewModels.Common.ModernPicker.ModernPickerOptions
{
    public interface IModernPickerOptionViewModel : IDisposable
    {
        ModernPickerOptionType OptionType { get; }

        string Title { get; }

        ObservableCollection<IChecked> Items { get; }

        bool IsValidOption { get; }

        /// <summary>
        /// The picker page holding the option, for its page state and navigation.
        /// </summary>
        PageVM CurrentPageVm { get; set; }
    }
}

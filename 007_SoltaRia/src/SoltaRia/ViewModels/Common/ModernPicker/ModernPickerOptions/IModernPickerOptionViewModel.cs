using SoltaRia.Definitions.Enums;

namespace SoltaRia.ViewModels.Common.ModernPicker.ModernPickerOptions
{
    public interface IModernPickerOptionViewModel
    {
        ModernPickerOptionType OptionType { get; }

        string Title { get; }
    }
}

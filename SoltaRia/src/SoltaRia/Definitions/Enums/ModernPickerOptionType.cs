/*
 * Whether a picker's options form a static list or are searchable.
 */
namespace SoltaRia.Definitions.Enums
{
    public enum ModernPickerOptionType
    {
        Static,

        Searchable
    }
}

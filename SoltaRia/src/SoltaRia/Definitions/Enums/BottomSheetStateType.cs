/*
 * Visibility of a bottom sheet; Hidden is the zero default.
 */
namespace SoltaRia.Definitions.Enums
{
    public enum BottomSheetStateType
    {
        Hidden,

        Opened
    }
}

/*
 * Bottom sheet presentation kinds: Default, which is zero, or Modal.
 */
namespace SoltaRia.Definitions.Enums
{
    public enum BottomSheetType
    {
        Default,

        Modal
    }
}

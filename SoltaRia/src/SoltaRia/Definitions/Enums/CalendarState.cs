/*
 * Calendar display mode: None, a grid, or a picker.
 */
namespace SoltaRia.Definitions.Enums
{
    public enum CalendarState
    {
        None,

        Grid,
        
        Picker
    }
}

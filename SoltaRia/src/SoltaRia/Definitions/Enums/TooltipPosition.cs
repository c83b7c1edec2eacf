/*
 * Sides a tooltip can be placed on. Bottom is value 0 and therefore the default.
 */
namespace SoltaRia.Definitions.Enums
{
    public enum TooltipPosition
    {
        Bottom,
        Top,
        Left,
        Right
    }
}

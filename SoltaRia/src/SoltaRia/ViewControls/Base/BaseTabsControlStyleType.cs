/*
 * The two visual styles a tabs control can be given.
 */
namespace SoltaRia.ViewControls.Base
{
    public enum BaseTabsControlStyleType
    {
        Default,
        Navy
    }
}

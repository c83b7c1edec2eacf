// Stand-in for the Rg.Plugins.Popup package (not served here): only the members this app uses.
namespace Rg.Plugins.Popup.Enums
{
    /// <summary>
    /// Where a popup's content comes in from or goes out to.
    /// </summary>
    public enum MoveAnimationOptions
    {
        Center,
        Left,
        Right,
        Top,
        Bottom
    }
}

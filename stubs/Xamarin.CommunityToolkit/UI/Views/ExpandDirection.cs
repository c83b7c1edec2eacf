// Stand-in for the Xamarin.CommunityToolkit package (not served here): only the members this app uses.
namespace Xamarin.CommunityToolkit.UI.Views
{
    /// <summary>
    /// Where an Expander's content opens: below the header (Down) or above it (Up).
    /// </summary>
    public enum ExpandDirection
    {
        Down,
        Up
    }
}

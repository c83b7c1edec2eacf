// Stand-in for the Xamarin.CommunityToolkit package (not served here): only the members this app uses.
namespace Xamarin.CommunityToolkit.Helpers
{
    /// <summary>
    /// How VariableMultiValueConverter combines its values.
    /// </summary>
    public enum MultiBindingCondition
    {
        None,
        All,
        Any
    }
}

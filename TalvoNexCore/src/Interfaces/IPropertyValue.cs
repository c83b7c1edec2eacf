/*
 * Looks up a property value by name; the result may be null.
 */
namespace TalvoNex.Core.Interfaces
{
    public interface IPropertyValue
    {
        object? GetPropertyValue(string propertyName);
    }
}

/*
 * Declares an interface that has no members.
 */
namespace SoltaRia.Services.Interfaces
{
    public interface IXamarinPreferences
    {
    }
}

/*
 * Declares an interface that has no members.
 */
namespace SoltaRia.ViewModels.Interfaces
{
    public interface IBaseWebViewViewModel
    {
    }
}

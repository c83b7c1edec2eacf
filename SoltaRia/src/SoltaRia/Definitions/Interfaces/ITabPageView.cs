/*
 * Exposes a single call that builds a tab page's components.
 */
namespace SoltaRia.Definitions.Interfaces
{
    public interface ITabPageView
    {
        void InitializePageComponent();
    }
}

/*
 * Platform contract with a single call that exits the app.
 */
namespace TalvoNex.Core.DependencyServices.Interfaces
{
    public interface IPlatformExitService
    {
        void Exit();
    }
}

/*
 * App-level contract with a single call that exits the app.
 */
namespace TalvoNex.Core.Services.Interfaces
{
    public interface IExitService
    {
        void Exit();
    }
}

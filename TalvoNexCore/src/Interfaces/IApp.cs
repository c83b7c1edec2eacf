/*
 * Exposes the running Xamarin.Forms Application object through an interface.
 */
using Xamarin.Forms;

namespace TalvoNex.Core.Interfaces
{
    public interface IApp
    {
        Application Instance { get; }
    }
}

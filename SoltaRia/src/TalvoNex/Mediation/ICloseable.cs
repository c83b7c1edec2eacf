/*
 * Contract for objects closed asynchronously through one CloseAsync call.
 */
using System.Threading.Tasks;

namespace TalvoNex.Mediation
{
    public interface ICloseable
    {
        Task CloseAsync();
    }
}

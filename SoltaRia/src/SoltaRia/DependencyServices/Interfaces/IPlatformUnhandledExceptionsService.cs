
/*
 * A contract for a platform service that declares no members.
 */
namespace SoltaRia.DependencyServices.Interfaces
{
    public interface IPlatformUnhandledExceptionsService
    {

    }
}

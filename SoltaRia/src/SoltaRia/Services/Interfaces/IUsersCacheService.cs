
/*
 * Requests a user's details by login for a subscriber, returning a bool.
 */
namespace SoltaRia.Services.Interfaces
{
    public interface IUsersCacheService
    {
        bool Request(IUsersCacheServiceSubscriber subscriber, string login);
    }
}

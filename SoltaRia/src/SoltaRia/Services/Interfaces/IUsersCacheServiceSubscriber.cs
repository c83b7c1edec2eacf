/*
 * Receives a UserDetailsResponse through OnDataUpdated when requested user details are updated.
 */
using DataModel.Responses.Directory;

namespace SoltaRia.Services.Interfaces
{
    public interface IUsersCacheServiceSubscriber
    {
        void OnDataUpdated(UserDetailsResponse response);
    }
}

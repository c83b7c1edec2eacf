/*
 * Contract for sending one tracked event, given its name, type, message and request payload.
 */
using System.Threading.Tasks;
using DataModel.Requests.Tracking;

namespace TalvoNex.Core.Logic.Interfaces
{
    public interface ITrackingLogic
    {
        Task TrackEventAsync(
            string eventName,
            string eventType,
            string message, 
            TrackEventRequest eventRequest
            );
    }
}

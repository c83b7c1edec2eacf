
/*
 * Declares four overloads for recording a tracking event by name, optionally with its type, a
 * message, extra parameters and a login.
 */
namespace SoltaRia.Services.Interfaces
{
    public interface ITrackingService
    {
        void TrackEvent(TrackEventNameType eventName, TrackEventType eventType, string? message);

        void TrackEvent(TrackEventNameType eventName);

        void TrackEvent(TrackEventNameType eventName, string? message);

        void TrackEvent(TrackEventNameType eventName, TrackEventType? eventType = null, string? message = null, object parameters = null, string login = null);
    }
}

using System.Runtime.Serialization;

namespace SoltaRia.Services.Interfaces
{
    /// <summary>
    /// Event types sent to the tracking API; the EnumMember value is what goes over the wire.
    /// </summary>
    public enum TrackEventType
    {
        [EnumMember(Value = "start")]
        Start,

        [EnumMember(Value = "finish")]
        Finish,

        [EnumMember(Value = "tap")]
        Tap,

        [EnumMember(Value = "error")]
        Error,

        [EnumMember(Value = "eventClick")]
        EventClick
    }
}

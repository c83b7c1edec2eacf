using System.Runtime.Serialization;

namespace SoltaRia.Services.Interfaces
{
    /// <summary>
    /// Event names sent to the tracking API; the EnumMember value is what goes over the wire.
    /// </summary>
    public enum TrackEventNameType
    {
        [EnumMember(Value = "login")]
        Login,

        [EnumMember(Value = "logout")]
        Logout,

        [EnumMember(Value = "refreshToken")]
        RefreshToken,

        [EnumMember(Value = "securityCode")]
        SecurityCode,

        [EnumMember(Value = "homeWidget")]
        HomeWidget,

        [EnumMember(Value = "deeplink")]
        Deeplink,

        [EnumMember(Value = "appLink")]
        AppLink,

        [EnumMember(Value = "eventOnTouch")]
        EventOnTouch
    }
}

/*
 * Keys for stored string properties, with None as the zero default.
 */
namespace SoltaRia.Definitions.Enums
{
    public enum AppStringPropertyType
    {
        None,

        SavedFirebaseToken,

        ParkingCarLicensePlate,

        ParkingCarModel,

        SavedFirebaseTokenAppVersion
    }
}

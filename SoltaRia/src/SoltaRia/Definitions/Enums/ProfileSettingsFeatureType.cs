/*
 * Names features in profile settings. The explicit values 0 and 1 keep each member's number fixed
 * even if the members are reordered.
 */
namespace SoltaRia.Definitions.Enums
{
    public enum ProfileSettingsFeatureType
    {
        CallService = 0,
        TellaTia = 1,
    }
}

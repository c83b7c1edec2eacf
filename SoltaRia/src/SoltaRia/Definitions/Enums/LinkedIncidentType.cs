namespace SoltaRia.Definitions.Enums
{
    public enum LinkedIncidentType
    {
        /// <summary>
        /// Stupid incident
        /// </summary>
        SI,

        /// <summary>
        /// OBMENO incident
        /// </summary>
        MI
    }
}

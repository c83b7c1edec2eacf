namespace SoltaRia.Definitions.Enums
{
    /// <summary>
    /// Outcome of asking to enable the SDK; Denied and Canceled are kept apart.
    /// </summary>
    public enum TellaTiaEnableResultType
    {
        Enabled,

        Denied,

        Canceled
    }
}

namespace SoltaRia.Definitions.Enums
{
    /// <summary>
    /// Outcome of asking to enable the SDK; Denied and Canceled are kept apart.
    /// </summary>
    public enum TellaTiaEnableResultType
    {
        Enabled,

        Denied,

        Canceled,

        // The names the Android head's TellaTia service uses for the same results.
        Success = Enabled,

        Fail = Denied,

        UserCanceled = Canceled
    }
}

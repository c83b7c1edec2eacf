namespace SoltaRia.Definitions.Enums
{
    /// <summary>
    /// App life-cycle state.
    /// </summary>
    public enum AppStateType
    {
        Resumed,

        Stopped,

        // The names the Android head uses for the same states.
        ApplicationIsActive = Resumed,

        ApplicationInTheBackground = Stopped
    }
}

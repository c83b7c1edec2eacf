namespace SoltaRia.Definitions.Enums
{
    /// <summary>
    /// App life-cycle state.
    /// </summary>
    public enum AppStateType
    {
        Resumed,

        Stopped
    }
}

namespace SoltaRia.Services.Interfaces
{
    /// <summary>
    /// Remembers when the app went to sleep, to lock it again after a long pause.
    /// </summary>
    public interface ISleepService
    {
        void StartSleepTime();

        void ResetSleepTime();

        bool IsWokeUpAfterResetPeriod();
    }
}

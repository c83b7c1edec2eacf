namespace SoltaRia.DependencyServices.Interfaces
{
    /// <summary>
    /// Управление вибрацией
    /// </summary>
    public interface IPlatformHapticService
    {
        /// <summary>
        /// Takes no arguments, so the kind of feedback is left to the platform implementation.
        /// </summary>
        void PerformFeedback();
    }
}

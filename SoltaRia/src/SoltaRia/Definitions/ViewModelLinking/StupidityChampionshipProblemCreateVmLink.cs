namespace SoltaRia.Definitions.ViewModelLinking
{
    /// <summary>
    /// Starts a new problem with a pre-filled title.
    /// </summary>
    public class StupidityChampionshipProblemCreateVmLink
    {
        public StupidityChampionshipProblemCreateVmLink(string title)
        {
            Title = title;
        }

        public string Title { get; }
    }
}

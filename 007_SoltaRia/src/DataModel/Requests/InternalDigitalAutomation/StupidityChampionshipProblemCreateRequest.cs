namespace DataModel.Requests.InternalDigitalAutomation
{
    /// <summary>
    /// Body for creating a problem, carrying a single hashtag.
    /// </summary>
    public class StupidityChampionshipProblemCreateRequest
    {
        public string Title { get; set; }
        public string Hashtag { get; set; }
        public string Trouble { get; set; }
        public string Suggestion { get; set; }
    }
}

namespace DataModel.Requests.InternalDigitalAutomation
{
    /// <summary>
    /// Body for creating a problem, carrying a single hashtag.
    /// Модель для запроса на создание Проблемы
    /// </summary>
    public class StupidityChampionshipProblemCreateRequest
    {
        /// <summary>
        /// Заголовок
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Хэштег
        /// </summary>
        public string Hashtag { get; set; }

        /// <summary>
        /// Какие проблемы возникают?
        /// </summary>
        public string Trouble { get; set; }

        /// <summary>
        /// Как решить проблему?
        /// </summary>
        public string Suggestion { get; set; }
    }
}

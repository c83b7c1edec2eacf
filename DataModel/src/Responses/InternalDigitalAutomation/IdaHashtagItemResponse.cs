namespace DataModel.Responses.InternalDigitalAutomation
{
    /// <summary>
    /// Модель хештега, который можно выбрать в фильтре
    /// на форме поиска id.у.а
    /// </summary>
    public class IdaHashtagItemResponse
    {
        /// <summary>
        /// Id and display name of a hashtag filter option.
        /// </summary>
        public string Id { get; set; }
        public string Name { get; set; }
    }
}

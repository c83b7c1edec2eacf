namespace DataModel.News
{
    /// <summary>
    /// A news banner, given as an image type and a url to load it from.
    /// Данные изображения баннера
    /// </summary>
    public class BannerImageModel
    {
        /// <summary>
        /// Тип изображения
        /// </summary>
        public string ImageType { get; set; }

        /// <summary>
        /// Ссылка на изображение
        /// </summary>
        public string Url { get; set; }
    }
}

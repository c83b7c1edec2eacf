namespace DataModel.News
{
    /// <summary>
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

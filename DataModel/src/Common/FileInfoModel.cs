namespace DataModel.Common
{
    /// <summary>
    /// Модель файла
    /// </summary>
    public class FileInfoModel
    {
        /// <summary>
        /// Id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Имя файла
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Размер файла
        /// </summary>
        public long Size { get; set; }
    }
}

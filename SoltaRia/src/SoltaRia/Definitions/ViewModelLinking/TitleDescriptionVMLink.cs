namespace SoltaRia.Definitions.ViewModelLinking
{
    /// <summary>
    /// Представляет информацию для отображения списка вопросов и ответов на страницах FAQ
    /// </summary>
    public class TitleDescriptionVMLink
    {
        /// <summary>
        /// Either text may be null; nothing here checks them.
        /// </summary>
        public string Description { get; set; }
        public string Title { get; set; }
    }
}

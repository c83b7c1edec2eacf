namespace DataModel.Requests.News
{
    /// <summary>
    /// Модель запроса для добавления комменатрия к новости
    /// </summary>
    public class AddCommentRequest
    {
        /// <summary>
        /// Идентификатор родительского комментария
        /// </summary>
        public int? ParentCommentId { get; set; }

        /// <summary>
        /// Текст комментария
        /// </summary>
        public string CommentText { get; set; }
    }
}

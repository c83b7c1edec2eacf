namespace DataModel.Requests.Approval
{
    /// <summary>
    /// Request for an approval action. ActionId is an int with no attributes, so an omitted value
    /// arrives as 0.
    /// </summary>
    public class ApprovalActionRequest
    {
        /// <summary>
        /// Действие при согласовании
        /// </summary>
        public int ActionId { get; set; }
        /// <summary>
        /// Идентификатор операции
        /// </summary>
        public string AdditionalId { get; set; }
        /// <summary>
        /// Текст комментария
        /// </summary>
        public string Text { get; set; }
    }
}

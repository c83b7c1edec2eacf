namespace DataModel.Requests.Bpm
{
    /// <summary>
    /// Параметры для подписания отпуска
    /// </summary>
    public class SignVacationRequest
    {
        /// <summary>
        /// Признак разбиения отпуска на части если оно оформлено неполными
        /// (или не совпадают даты основного руководителя и тимлида)
        /// </summary>
        public bool IsForce { get; set; }
    }
}

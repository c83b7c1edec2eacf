namespace DataModel.Requests.Bpm
{
    /// <summary>
    /// Параметры для подписания отпуска
    /// </summary>
    public class SignVacationRequest
    {
        /// <summary>
        /// Sign request flag; the server decides what forcing overrides.
        /// Признак разбиения отпуска на части если оно оформлено неполными
        /// (или не совпадают даты основного руководителя и тимлида)
        /// </summary>
        public bool IsForce { get; set; }
    }
}

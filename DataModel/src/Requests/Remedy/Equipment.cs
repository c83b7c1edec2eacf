namespace DataModel.Requests.Remedy
{
    /// <summary>
    /// IsNew and IsVdi are independent flags, and both are false when omitted.
    /// Модель техники
    /// </summary>
    public class Equipment
    {
        /// <summary>
        /// Серийный номер
        /// </summary>
        public string SerialNumber { get; set; }

        /// <summary>
        /// Новый ли
        /// </summary>
        public bool IsNew { get; set; }

        /// <summary>
        /// ВДИ ли
        /// </summary>
        public bool IsVdi { get; set; }
    }
}

namespace DataModel.Responses.Remedy
{
    /// <summary>
    /// Информация об элементе справочника для выбора причины завершения работ (аварии) ремеди.
    /// </summary>
    public class RemedyStatusReasonItemResponse
    {
        /// <summary>
        /// Код.
        /// </summary>
        public int Code { get; set; }
        
        /// <summary>
        /// Наименование.
        /// </summary>
        public string Name { get; set; }
    }
}

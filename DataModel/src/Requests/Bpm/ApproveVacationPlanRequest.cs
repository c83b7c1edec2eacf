namespace DataModel.Requests.Bpm
{
    /// <summary>
    /// Body for approving or rejecting a vacation plan.
    /// Модель запроса на согласования плана отпусков
    /// </summary>
    public class ApproveVacationPlanRequest
    {
        /// <summary>
        /// Признак того что план отпусков согласован
        /// </summary>
        public bool IsApproved { get; set; }

        /// <summary>
        /// Причина согласования плана отпусков с корректировкой
        /// </summary>
        public string ApproveComment { get; set; }
    }
}

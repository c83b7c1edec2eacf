namespace DataModel.Requests.Bpm
{
    /// <summary>
    /// Body for approving or rejecting a vacation plan.
    /// </summary>
    public class ApproveVacationPlanRequest
    {
        public bool IsApproved { get; set; }
        public string ApproveComment { get; set; }
    }
}

namespace SoltaRia.ViewModels.Services.ServiceDesk.Items
{
    /// <summary>
    /// State of one approval step, worked out from its result, date and approver.
    /// </summary>
    public enum ServiceDeskApplicationApprovementStageItemStatusType
    {
        Waiting,
        Approved,
        Rejected
    }
}

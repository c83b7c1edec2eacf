namespace DataModel.Enums.Bpm
{
    /// <summary>
    /// Статус плана отпусков, ожидающего подтверждения.
    /// </summary>
    public enum VacationPlanToApproveStatus
    {
    }
}

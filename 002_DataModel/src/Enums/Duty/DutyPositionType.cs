namespace DataModel.Enums.Duty
{
    /// <summary>
    /// Позиция дежурного.
    /// </summary>
    public enum DutyPositionType
    {
    }
}

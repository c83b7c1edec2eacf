using System.ComponentModel;

namespace DataModel.Enums.Approval
{
    /// <summary>
    /// Система согласования в том виде, в каком она показывается пользователю.
    /// </summary>
    public enum ApprovalHumanSystemType
    {
        [Description("Service Desk")]
        ServiceDesk,

        [Description("BPM")]
        Bpm,

        [Description("Remedy")]
        Remedy,

        [Description("Референт руководителя")]
        BossReferent,

        [Description("ОЕБС")]
        Oebs,

        [Description("IMS")]
        Ims,
    }
}

/*
 * Main or reserve duty position; each Description attribute carries the member's Russian label.
 */
using System.ComponentModel;

namespace DataModel.Enums.Duty
{
    /// <summary>
    /// Позиция дежурного.
    /// </summary>
    public enum DutyPositionType
    {
        [Description("Основной дежурный")]
        Main,

        [Description("Резервный дежурный")]
        Reserve,
    }
}

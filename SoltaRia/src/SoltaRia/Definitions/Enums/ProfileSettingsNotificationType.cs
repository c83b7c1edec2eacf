/*
 * Names the notification categories of profile settings. Each member's Description attribute holds
 * its display label, mostly in Russian. Members take values 0 to 5 in the order declared.
 */
using System.ComponentModel;

namespace SoltaRia.Definitions.Enums
{
    public enum ProfileSettingsNotificationType
    {
        [Description("Новости")]
        AllNews,
        [Description("ToDoList")]
        AllToDoList,
        [Description("Remedy ИТ")]
        Remedy,
        [Description("Согласования IMS")]
        ImsApprovals,
        [Description("МИ и аварии")]
        Mi,
        [Description("Дни рождения")]
        Birthdays,
    }
}

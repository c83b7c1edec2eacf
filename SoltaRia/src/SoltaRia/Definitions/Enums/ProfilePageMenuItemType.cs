/*
 * Lists the entries of the profile page menu. Each member has a Description attribute holding its
 * Russian display caption, which can be read through reflection.
 */
using System.ComponentModel;

namespace SoltaRia.Definitions.Enums
{
    public enum ProfilePageMenuItemType
    {
        [Description("Скидки и промокоды")]
        Discounts,
        [Description("Оборудование")]
        Equipment,
        [Description("Дежурства")]
        Duties,
        [Description("Настройки")]
        Settings,
        [Description("О приложении")]
        AboutApp,
        [Description("Написать нам")]
        Feedback
    }
}

/*
 * Lists the app's services. Most members carry a Description attribute with a display name,
 * usually in Russian, which code can read through DescriptionAttribute in place of the member
 * name.
 */
using System.ComponentModel;

namespace SoltaRia.Definitions.Enums
{
    /// <summary>
    /// Values are implicit, running from 0 to 25, so inserting a member mid-list renumbers every
    /// member after it.
    /// </summary>
    public enum AppServiceType
    {
        Approvals,

        Remedy,

        HelpDesk,

        [Description("Бронирование")]
        Coworking,

        [Description("Горячая линия")]
        Hotline,

        [Description("Комплаенс")]
        Compliance,

        [Description("Отчёты")]
        Reports,

        [Description("HR-сервисы")]
        HR,

        ToDoList,

        [Description("iDA")]
        Ida,

        [Description("УШ документы")]
        UniversalGateway,

        [Description("Чат-бот")]
        HdChatBot,

        [Description("Обучение")]
        Education,
        
        [Description("Отпуска")]
        Vacations,

        [Description("Печать")]
        Print,

        [Description("Service Desk")]
        ServiceDesk,

        [Description("СУЗ")]
        Suz,

        [Description("Карма")]
        Karma,

        [Description("Командировки")]
        BusinessTrips,

        [Description("Remedy ТБ")]
        RemedyTb,

        [Description("Трансфер")]
        Transfer,

        [Description("Столовые")]
        Canteens,

        [Description("Альфа Product")]
        PpInfo,

        [Description("Бета Паркинг")]
        NordavoParkingPassport,

        [Description("Бета Бронирование")]
        NordavoBooking,

        [Description("Бета Портал адаптации")]
        NordavoAdaptationPortal,

        [Description("Телепорт")]
        Teleport
    }
}

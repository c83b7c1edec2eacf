using System.ComponentModel;

namespace SoltaRia.ViewModels.Services.Coworking
{
    /// <summary>
    /// Filters of the "my bookings" list; the description is the filter button's title.
    /// </summary>
    public enum CoworkingItemFilterType
    {
        [Description("Все")]
        All,

        [Description("Я организатор")]
        Initiator,

        [Description("Приглашения")]
        Attendee,

        [Description("Парковка")]
        Parking,
    }
}

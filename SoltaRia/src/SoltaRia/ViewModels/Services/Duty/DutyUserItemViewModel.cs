/*
 * Employee list item for a duty entry: the response's user goes to the base item, and Position is
 * the position type's enum description, fixed at construction.
 */
using DataModel.Responses.Duty;
using SoltaRia.ViewModels.Directory;
using TalvoNex.Extensions;

namespace SoltaRia.ViewModels.Services.Duty
{
    public class DutyUserItemViewModel : EmployeeItemViewModel
    {
        public DutyUserItemViewModel(DutyUserItemResponse item) : base(item.User)
        {
            Position = item.PositionType.GetEnumDescription();
        }

        public string Position { get; }
    }
}

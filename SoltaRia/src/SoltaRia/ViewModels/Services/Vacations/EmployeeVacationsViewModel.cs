using System.Collections.Generic;
using System.Linq;
using DataModel.Directory2;
using SoltaRia.ViewModels.Directory.EmployeeDetails;

namespace SoltaRia.ViewModels.Services.Vacations;

public class EmployeeVacationsViewModel : SelectableEmployeeItemViewModel
{
    public EmployeeVacationsViewModel(BaseUserModel user, IList<EmployeeVacationItemViewModel> vacations)
        : base(user)
    {
        Vacations = vacations;
    }

    public IList<EmployeeVacationItemViewModel> Vacations { get; }

    /// <summary>
    /// Builds "Family I. P." from the first three space-separated parts of Name; missing parts
    /// leave empty " ." pieces, which are removed along with any trailing space.
    /// </summary>
    public string ShortName => string.Format("{0} {1}. {2}.", Name?.Split(' ').ElementAtOrDefault(0), Name?.Split(' ').ElementAtOrDefault(1)?.FirstOrDefault(), Name?.Split(' ').ElementAtOrDefault(2)?.FirstOrDefault()).Replace(" .", string.Empty).TrimEnd(' ');
}

using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DataModel.Responses.Karma;
using SoltaRia.ViewModels.Directory;
using Xamarin.Forms;

namespace SoltaRia.Definitions.ViewModelLinking
{
    /// <summary>
    /// Opens the reason choice for adding a colleague to the karma contacts; onUpdated runs after
    /// the colleague was added.
    /// </summary>
    public class KarmaAddEmployeeVmLink
    {
        public KarmaAddEmployeeVmLink(EmployeeItemViewModel employee, Func<Task> onUpdated, IEnumerable<KarmaReason> karmaReasons)
        {
            EmployeeId = employee.Id;
            EmployeeName = employee.Name;
            EmployeeJob = employee.Job;
            EmployeeImage = employee.Image;
            Callback = onUpdated;
            KarmaReasons = karmaReasons;
        }

        public string EmployeeId { get; }

        public string EmployeeName { get; }

        public string EmployeeJob { get; }

        public ImageSource EmployeeImage { get; }

        public Func<Task> Callback { get; }

        public IEnumerable<KarmaReason> KarmaReasons { get; }
    }
}

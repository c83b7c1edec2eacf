/*
 * Presents one coworking car record as a checkable list item. The checkbox label is empty. The
 * car's id, model, registration number and update flag are read straight from the wrapped record,
 * so they never diverge from it.
 */
using SoltaRia.Services;
using SoltaRia.ViewModels.Common;
using System.Windows.Input;
using Xamarin.Forms;
using DataModelCoworking = DataModel.Coworking;

namespace SoltaRia.ViewModels.Services.Coworking.MyCars
{
    public class CoworkingCarItemViewModel : CheckboxViewModel
    {
        public ICommand TapCommand { get; }

        public CoworkingCarItemViewModel(DataModelCoworking.CoworkingCar coworkingCar) : base(string.Empty)
        {
            CoworkingCar = coworkingCar;

            TapCommand = new Command(() =>
            {
                // A tap only ever checks the item and never unchecks it, so tapping a checked car
                // leaves it selected.
                IsChecked = true;
            });
        }

        public DataModelCoworking.CoworkingCar CoworkingCar { get; }

        public string CarId => CoworkingCar.Id;

        public string Model => CoworkingCar.Model;

        public string RegistrationNumber => CoworkingCar.RegistrationNumber;

        public bool CanBeUpdated => CoworkingCar.CanBeUpdated;
    }
}

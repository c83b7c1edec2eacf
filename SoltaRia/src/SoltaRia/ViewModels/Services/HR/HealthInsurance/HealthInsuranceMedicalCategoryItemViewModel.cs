/*
 * Wraps one health insurance medical category value so a view can show its title and colour. The
 * title is the enum's description, and the colour is chosen by a switch over the three supported
 * categories.
 */
using System;
using DataModel.Responses.HR;
using Xamarin.Forms;
using TalvoNex.Extensions;

namespace SoltaRia.ViewModels.Services.HR.HealthInsurance
{
    public class HealthInsuranceMedicalCategoryItemViewModel : BaseViewModel
    {
        private readonly HealthInsuranceMedicalCategoryType _category;

        public HealthInsuranceMedicalCategoryItemViewModel(HealthInsuranceMedicalCategoryType category)
        {
            _category = category;
        }

        public string Title =>
            _category.GetEnumDescription();

        public Color Color
        {
            get
            {
                // Emergency, Dental and Polyclinic each map to a fixed app colour. Any other
                // category value throws when Color is read, so a new enum member needs its own
                // case here.
                switch (_category)
                {
                    case HealthInsuranceMedicalCategoryType.Emergency:
                        return AppColor.ReddishOrange;

                    case HealthInsuranceMedicalCategoryType.Dental:
                        return AppColor.DeepSkyBlue;

                    case HealthInsuranceMedicalCategoryType.Polyclinic:
                        return AppColor.TextButtonGreen;

                    default:
                        throw new NotImplementedException();
                }
            }
        }
    }
}

using System.Windows.Input;
using SoltaRia.Definitions.Extensions;
using SoltaRia.Definitions.Models;
using DataModel.Enums.Remedy;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.Remedy
{
    /// <summary>
    /// One incident or task in the Remedy list.
    /// </summary>
    public class RemedyItemViewModel : BaseViewModel
    {
        public RemedyItemViewModel(ExtendedRemedyModel item, ICommand tapCommand)
        {
            Item = item;
            TapCommand = tapCommand;
        }

        public ExtendedRemedyModel Item { get; }

        public ICommand TapCommand { get; }

        /// <summary>
        /// Mass incidents stand out from the others.
        /// </summary>
        public Color BackgroundColor => Item.IsMass ? AppColor.IncidentBackgroundColor : AppColor.White;

        public string Deadline => $"Срок: {Item.Deadline:dd.MM.yyyy HH:mm}";

        /// <summary>
        /// Expired (less than 12 hours left and not closed) deadlines are red.
        /// </summary>
        public Color DeadlineColor => Item.IsExpired ? AppColor.CherryRed : AppColor.BlueGray;

        public Color IncidentPriorityColor => Item.PriorityType switch
        {
            RemedyPriorityType.Highest or RemedyPriorityType.Mass => AppColor.CherryRed,
            RemedyPriorityType.High => AppColor.ReddishOrange,
            RemedyPriorityType.Medium => AppColor.Saffron,
            _ => AppColor.PaleGray
        };

        public Color IncidentPriorityTextColor => Item.PriorityType == RemedyPriorityType.Low ? AppColor.Navy : AppColor.White;

        public Color IncidentStateBackgroundColor => Item.StateType.GetStatusBackgroundColor();

        public Color IncidentStateTextColor => Item.StateType.GetStatusTextColor();

        /// <summary>
        /// The employee it is assigned to, else its team.
        /// </summary>
        public string Assigned => string.IsNullOrWhiteSpace(Item.AssignedEmployee) ? Item.AssignedGroupName : Item.AssignedEmployee;
    }
}

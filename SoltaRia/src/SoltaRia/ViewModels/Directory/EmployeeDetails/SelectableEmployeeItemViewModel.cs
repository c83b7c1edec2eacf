using DataModel.Directory2;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Directory.EmployeeDetails
{
    /// <summary>
    /// Employee row with a check box: IsSelected is the check, IsEnabled says whether it can be changed.
    /// </summary>
    public class SelectableEmployeeItemViewModel : EmployeeItemViewModel
    {
        private bool _isDragging;

        public SelectableEmployeeItemViewModel(string login) : base(login)
        {
        }

        public SelectableEmployeeItemViewModel(UserModelLite userModel) : base(userModel)
        {
        }

        public SelectableEmployeeItemViewModel(BaseUserModel userModel) : base(userModel)
        {
        }

        public SelectableEmployeeItemViewModel(string name, string job, string login, string imageSource, string email = "")
            : base(name, job, login, imageSource, email)
        {
        }

        [Reactive]
        public bool IsSelected { get; set; }

        [Reactive]
        public bool IsEnabled { get; set; } = true;

        /// <summary>
        /// True while the row is being dragged in a reorderable list: its card shows a shadow and its separator hides.
        /// </summary>
        public bool IsDragging
        {
            get => _isDragging;
            set => SetProperty(ref _isDragging, value, () => OnPropertyChanged(nameof(DropShadowColor)));
        }

        public Color DropShadowColor => IsDragging ? AppColor.Black : Color.Transparent;
    }
}

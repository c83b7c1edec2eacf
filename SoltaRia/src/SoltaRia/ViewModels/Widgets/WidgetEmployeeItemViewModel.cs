
namespace SoltaRia.ViewModels.Widgets
{
    public class WidgetEmployeeItemViewModel : WidgetItemViewModel
    {
        /// <summary>
        /// Every base argument is null or None except the final true.
        /// </summary>
        public WidgetEmployeeItemViewModel() : base(null, null, null, null, WidgetItemViewModelTailType.None, true)
        {
        }

        /// <summary>
        /// A row of the employee with this login, loaded as it is (the labels fetch the rest); a tap runs
        /// tapCommand with the login.
        /// </summary>
        public WidgetEmployeeItemViewModel(string login, System.Windows.Input.ICommand tapCommand, Xamarin.Forms.DataTemplate template = null,
            WidgetItemViewModelTailType tailType = WidgetItemViewModelTailType.None)
            : base(null, null, null, tapCommand, tailType, true, template)
        {
            Login = login;
            TapCommandParameter = login;
            AnyDataLoaded = true;
        }

        public string Login { get; }
    }
}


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

        public string Login { get; }
    }
}

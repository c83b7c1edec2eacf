/*
 * Checkbox view model that also carries a group name, set once in the constructor.
 */
namespace SoltaRia.ViewModels.Common
{
    public class BaseRadioButtonViewModel : CheckboxViewModel
    {
        public BaseRadioButtonViewModel(string title, string group) : base(title)
        {
            Group = group;
        }

        public string Group { get; }
    }
}

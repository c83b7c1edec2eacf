/*
 * Minimal compliance course entry that holds only a name.
 */
namespace SoltaRia.ViewModels.Services.Compliance.ItemsViewModels
{
    public class ComplianceCourseItemViewModel : BaseViewModel
    {
        public ComplianceCourseItemViewModel(string name)
        {
            Name = name;
        }

        public string Name { get; }

        /// <summary>
        /// Lets a plain string stand in for an item, so "Ethics" becomes an item named "Ethics".
        /// </summary>
        public static implicit operator ComplianceCourseItemViewModel(string name) => new(name);
    }
}

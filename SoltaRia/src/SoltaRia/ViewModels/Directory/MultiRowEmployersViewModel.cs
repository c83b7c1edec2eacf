/*
 * Groups one to three employee items into a single row for display. The constructors chain from
 * three arguments down to one, and each sets IsMultiRowView on its item. That change raises
 * padding and column-width notices on that item. Unfilled slots stay null and report false
 * visibility.
 */
namespace SoltaRia.ViewModels.Directory
{
    public class MultiRowEmployersViewModel
    {
        public MultiRowEmployersViewModel(EmployeeItemViewModel employer1,
                                          EmployeeItemViewModel employer2,
                                          EmployeeItemViewModel employer3) : this(employer1, employer2)
        {
            Employer3 = employer3;
            Employer3.IsMultiRowView = true;
        }

        public MultiRowEmployersViewModel(EmployeeItemViewModel employer1,
                                          EmployeeItemViewModel employer2) : this(employer1)
        {
            Employer2 = employer2;
            Employer2.IsMultiRowView = true;
        }

        public MultiRowEmployersViewModel(EmployeeItemViewModel employer1)
        {
            Employer1 = employer1;
            Employer1.IsMultiRowView = true;
        }

        public EmployeeItemViewModel Employer1 { get; }
        public EmployeeItemViewModel Employer2 { get; }
        public EmployeeItemViewModel Employer3 { get; }
        /// <summary>
        /// Visibility follows whether the matching slot was filled at construction.
        /// </summary>
        public bool Employer1IsVisible => Employer1 != null;
        public bool Employer2IsVisible => Employer2 != null;
        public bool Employer3IsVisible => Employer3 != null;
    }
}

/*
 * Groups one to three department items into a single row for display. Each longer constructor
 * chains to the shorter one, so the first slot is filled first. Every item passed in is switched
 * to multi-row layout, so each argument must be non-null. Slots left unfilled stay null, and their
 * visibility flags read false.
 */
namespace SoltaRia.ViewModels.Directory
{
    public class MultiRowDepartmentsViewModel
    {
        public MultiRowDepartmentsViewModel(
            DepartmentItemViewModel department1,
            DepartmentItemViewModel department2,
            DepartmentItemViewModel department3) : this(department1, department2)
        {
            Department3 = department3;
            Department3.IsMultiRowView = true;
        }

        public MultiRowDepartmentsViewModel(DepartmentItemViewModel department1,
                                            DepartmentItemViewModel department2) : this(department1)
        {
            Department2 = department2;
            Department2.IsMultiRowView = true;
        }

        public MultiRowDepartmentsViewModel(DepartmentItemViewModel department1)
        {
            Department1 = department1;
            Department1.IsMultiRowView = true;
        }

        public DepartmentItemViewModel Department1 { get; }
        public DepartmentItemViewModel Department2 { get; }
        public DepartmentItemViewModel Department3 { get; }
        /// <summary>
        /// These flags let the view hide a slot that no constructor argument filled.
        /// </summary>
        public bool Department1IsVisible => Department1 != null;
        public bool Department2IsVisible => Department2 != null;
        public bool Department3IsVisible => Department3 != null;
    }
}

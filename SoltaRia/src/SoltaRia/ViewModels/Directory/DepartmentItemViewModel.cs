/*
 * Wraps a department model for a directory list and exposes its name as a styled formatted string,
 * its place in the tree as a "root / ... / parent" line, and a sort order. The one-argument
 * constructor serves plain listings. The search constructor chains to it, then replaces the
 * formatted name and adds the search result's path data and order.
 */
using SoltaRia.Definitions.Models;
using SoltaRia.ViewModels.Common;
using System;
using System.Text;
using System.Windows.Input;
using Xamarin.Forms;
using DepartmentSearchResponse = DataModel.Responses.Directory.DepartmentSearchResponse;

namespace SoltaRia.ViewModels.Directory
{
    /// <summary>
    /// ViewModel для отдела айтема администраций
    /// </summary>
    public class DepartmentItemViewModel : DirectoryBaseItemCollectionViewModel
    {
        /// <summary>
        /// Stays null when the one-argument constructor is used, so Order is null for items that do
        /// not come from a search.
        /// </summary>
        private readonly int? _order;

        /// <summary>
        /// Команда перехода по тапу на айтем отдела
        /// </summary>
        public ICommand DepartmentTapCommand { get; set; }

        public DepartmentItemViewModel(ImageDepartmentModel departmentItem)
        {
            DepartmentItem = departmentItem;

            // A null departmentItem still produces one 14-point span, with null text.
            FormattedName = new FormattedString
            {
                Spans =
                {
                    new Span
                    {
                        Text = departmentItem?.Name,
                        FontFamily = AppFontFamily.OBMENOSansRegular,
                        FontSize = 14
                    }
                }
            };
        }

        /// <summary>
        /// Chaining to the one-argument constructor sets DepartmentItem first. The default
        /// formatted name it builds is then overwritten by formattedName. searchedDepartment is
        /// dereferenced directly, so it must not be null.
        /// </summary>
        public DepartmentItemViewModel(ImageDepartmentModel departmentItem, DepartmentSearchResponse searchedDepartment, FormattedString formattedName) : this(departmentItem)
        {
            _order = searchedDepartment.Order;
            AnyIntermediateDepartments = searchedDepartment.AnyIntermediateDepartments;
            ParentDepartmentName = searchedDepartment.ParentDepartmentName;
            RootDepartmentName = searchedDepartment.RootDepartmentName;
            FormattedName = formattedName;
        }

        public ImageDepartmentModel DepartmentItem { get; }

        public FormattedString FormattedName { get; }

        public string ParentDepartmentName { get; }

        public string RootDepartmentName { get; }

        public string DepartmentTreeDescription
        {
            get
            {
                // Example: with root "A", intermediate departments present and parent "B", the
                // result is "A / ... / B". With no intermediates and an empty parent, it is just
                // "A".
                var sb = new StringBuilder();
                sb.Append(RootDepartmentName);
                if (AnyIntermediateDepartments)
                {
                    sb.Append(" / ...");
                }
                if (!String.IsNullOrEmpty(ParentDepartmentName))
                {
                    sb.Append(" / ");
                    sb.Append(ParentDepartmentName);
                }

                return sb.ToString();
            }
        }

        public bool AnyIntermediateDepartments { get; }

        public override int? Order => _order;
    }
}

using System;
using DataModel.Directory2;
using DataModel.Responses.Directory;
using SoltaRia.Definitions.Enums;

namespace SoltaRia.Definitions.Models
{
    /// <summary>
    /// Department with the id of the department it was opened from and the company image that id names.
    /// </summary>
    public class ImageDepartmentModel : DepartmentModel
    {
        public ImageDepartmentModel()
        {
        }

        public ImageDepartmentModel(DepartmentModel department, int? parentDepartmentId = null)
        {
            Id = department.Id;
            Alt_Parent_Id = department.Alt_Parent_Id;
            Name = department.Name;
            Manager_Login = department.Manager_Login;
            Manager_Name = department.Manager_Name;
            ParentDepartmentId = parentDepartmentId;
            Image = ToImage(parentDepartmentId);
        }

        public ImageDepartmentModel(DepartmentResponse department)
        {
            Id = department.Id;
            Alt_Parent_Id = department.AltParent?.Id;
            Name = department.Name;
            Manager_Login = department.Manager?.Login;
            Manager_Name = department.Manager?.Name;
            ParentDepartmentId = department.ParentId;
            Image = ToImage(department.ParentId);
        }

        public int? ParentDepartmentId { get; set; }

        public CompanyImages Image { get; set; }

        // Same rule as the search mapping in Mapper.cs: the parent id names the company image.
        private static CompanyImages ToImage(int? parentDepartmentId)
            => Enum.TryParse(parentDepartmentId?.ToString(), out CompanyImages parsed) ? parsed : CompanyImages.None;
    }
}

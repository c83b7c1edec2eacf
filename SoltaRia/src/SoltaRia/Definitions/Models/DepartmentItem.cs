/*
 * Mutable display data for one department: name, image and director.
 */
using Xamarin.Forms;

namespace SoltaRia.Definitions.Models
{
    public class DepartmentItem
    {
        public string Name { get; set; }
        public ImageSource ImageSrc { get; set; }
        public string Director { get; set; }
    }
}

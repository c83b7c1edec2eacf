using System.ComponentModel.DataAnnotations;

#pragma warning disable CS1591
namespace DataModel.Requests.Remedy
{
    /// <summary>
    /// Id and Comment must be non-blank. ResolutionCategory2 and ParentId may be null.
    /// </summary>
    public class ChangeStateToReturnRequest
    {
        [Required]
        public string Id { get; set; }

        public string ResolutionCategory2 { get; set; }

        [Required]
        public string Comment { get; set; }

        public string ParentId { get; set; }
    }
}
#pragma warning restore CS1591

using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

#pragma warning disable CS1591
namespace DataModel.Responses.Remedy
{
    /// <summary>
    /// Code is an int, so a missing value reads as 0.
    /// </summary>
    public class RemedyStatusReasonItemResponse
    {
        public int Code { get; set; }

        public string Name { get; set; }
    }
}
#pragma warning restore CS1591

using System.Collections.Generic;
using Newtonsoft.Json;

#pragma warning disable CS1591
namespace DataModel.Responses.Remedy
{
    /// <summary>
    /// Names match ClassifierRequest's fields. Any list may be null if absent from the JSON.
    /// </summary>
    public class RemedyClassifierResponse
    {
        public IEnumerable<string> WorkPlaces { get; set; }

        public IEnumerable<string> Services { get; set; }

        public IEnumerable<string> Сomplexities { get; set; }
    }
}
#pragma warning restore CS1591

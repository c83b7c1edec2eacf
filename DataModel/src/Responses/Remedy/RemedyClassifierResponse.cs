using System.Collections.Generic;
using Newtonsoft.Json;

namespace DataModel.Responses.Remedy
{
    /// <summary>
    /// Names match ClassifierRequest's fields. Any list may be null if absent from the JSON.
    /// Classifier value lists. Сomplexities starts with a Cyrillic letter, so a search typed with a
    /// Latin C misses it.
    /// </summary>
    public class RemedyClassifierResponse
    {
        /// <summary>
        /// Places of work
        /// </summary>
        public IEnumerable<string> WorkPlaces { get; set; }

        /// <summary>
        /// Services
        /// </summary>
        public IEnumerable<string> Services { get; set; }

        /// <summary>
        /// Сomplexities
        /// </summary>
        public IEnumerable<string> Сomplexities { get; set; }
    }
}

using DataModel.Remedy;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

#pragma warning disable CS1591
namespace DataModel.Requests.Remedy
{
    public class WorkDetailRequest
    {
        [Required]
        public string Id { get; set; }

        [Required]
        public string Comment { get; set; }

        /// <summary>
        /// Files is optional.
        /// </summary>
        public IEnumerable<WorkDetailFile> Files { get; set; }

        /// <summary>
        /// A DateTime is never null, so Required accepts any Date, including default(DateTime).
        /// </summary>
        [Required]
        public DateTime Date { get; set; }
    }
}
#pragma warning restore CS1591

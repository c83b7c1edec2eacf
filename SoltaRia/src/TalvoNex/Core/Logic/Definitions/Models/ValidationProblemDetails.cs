/*
 * Shape of a JSON validation error body; BaseLogic uses Title as the error message only when
 * Errors is non-null.
 */
using System.Collections.Generic;

namespace TalvoNex.Core.Logic.Definitions.Models
{
    public class ValidationProblemDetails
    {
        public string Title { get; set; }

        public int Status { get; set; }

        public string Type { get; set; }

        public Dictionary<string, string[]> Errors { get; set; }
    }
}

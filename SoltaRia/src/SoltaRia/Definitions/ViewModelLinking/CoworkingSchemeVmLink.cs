/*
 * Holds an alias, a floor and a resource id; only the alias is required.
 */
using System;

namespace SoltaRia.Definitions.ViewModelLinking
{
    public class CoworkingSchemeVmLink
    {
        public CoworkingSchemeVmLink(string alias, string floor, string resourceId)
        {
            // Null throws ArgumentException whose message is the parameter name; empty strings
            // pass.
            Alias = alias ?? throw new ArgumentException(nameof(alias));
            Floor = floor;
            ResourceId = resourceId;
        }

        public string Alias { get; }

        public string Floor { get; }

        public string ResourceId { get; }
    }
}

/*
 * Maps a Remedy entity id to RemedyEntityType by its first three letters, in any case. The
 * response overload reads remedyResponse.Id.
 */
using System;
using DataModel.Enums.Remedy;
using DataModel.Responses.Remedy;

namespace DataModel.Definitions.Extensions
{
    public static class RemedyResponseExtension
    {
        public static RemedyEntityType GetEntityType(this RemedyResponse remedyResponse)
        {
            return GetEntityType(remedyResponse.Id);
        }

        public static RemedyEntityType GetEntityType(string remedyEntityId)
        {
            // For example, "inc42" becomes "INC" and gives Incident. A null id reaches default and
            // throws, and an id shorter than three characters makes Substring throw.
            switch (remedyEntityId?.ToUpper().Substring(0, 3))
            {
                case "TAS":
                    return RemedyEntityType.Task;

                case "INC":
                    return RemedyEntityType.Incident;

                default:
                    throw new NotSupportedException("Not supported type of RemedyEntityType.");
            }
        }
    }
}

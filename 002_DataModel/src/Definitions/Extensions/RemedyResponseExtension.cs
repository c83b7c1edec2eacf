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

        /// <summary>
        /// The entity kind comes from the first three letters of the id, ignoring case, so "inc123"
        /// gives Incident. A null id or any other prefix throws NotSupportedException.
        /// </summary>
        public static RemedyEntityType GetEntityType(string remedyEntityId)
        {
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

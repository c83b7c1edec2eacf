/*
 * Wraps an AppStringPropertyType value as a TypedModel. The value goes to the base constructor,
 * and Type is redeclared as a settable auto-property.
 */
using TalvoNex.Core.Definitions.Models;
using SoltaRia.Definitions.Enums;

namespace SoltaRia.Definitions.Models
{
    public class AppStringPropertyTypeModel : TypedModel<AppStringPropertyType>
    {
        public AppStringPropertyTypeModel(AppStringPropertyType type) : base(type)
        {
        }

        public override AppStringPropertyType Type { get; set; }
    }
}

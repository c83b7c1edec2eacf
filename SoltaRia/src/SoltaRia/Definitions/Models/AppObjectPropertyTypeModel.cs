/*
 * Wraps an AppObjectPropertyType value as a TypedModel. The value goes to the base constructor,
 * and Type is redeclared as a settable auto-property.
 */
using TalvoNex.Core.Definitions.Models;
using SoltaRia.Definitions.Enums;

namespace SoltaRia.Definitions.Models
{
    public class AppObjectPropertyTypeModel : TypedModel<AppObjectPropertyType>
    {
        public AppObjectPropertyTypeModel(AppObjectPropertyType type) : base(type)
        {
        }

        public override AppObjectPropertyType Type { get; set; }
    }
}

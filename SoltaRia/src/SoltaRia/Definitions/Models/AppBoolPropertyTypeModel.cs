/*
 * Wraps an AppBoolPropertyType value as a TypedModel. The value goes to the base constructor, and
 * Type is redeclared as a settable auto-property.
 */
using TalvoNex.Core.Definitions.Models;
using SoltaRia.Definitions.Enums;

namespace SoltaRia.Definitions.Models
{
    public class AppBoolPropertyTypeModel : TypedModel<AppBoolPropertyType>
    {
        public AppBoolPropertyTypeModel(AppBoolPropertyType type) : base(type)
        {
        }

        public override AppBoolPropertyType Type { get; set; }
    }
}

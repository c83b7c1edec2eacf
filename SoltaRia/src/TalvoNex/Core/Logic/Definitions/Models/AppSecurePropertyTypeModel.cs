/*
 * Wraps one AppSecurePropertyType value as a typed model by handing it to the base constructor.
 * UserContext builds one per storage key.
 */
using TalvoNex.Core.Definitions.Models;
using TalvoNex.Core.Logic.Definitions.Enums;

namespace TalvoNex.Core.Logic.Definitions.Models
{
    public class AppSecurePropertyTypeModel : TypedModel<AppSecurePropertyType>
    {
        public AppSecurePropertyTypeModel(AppSecurePropertyType type) : base(type)
        {
        }

        public override AppSecurePropertyType Type { get; set; }
    }
}

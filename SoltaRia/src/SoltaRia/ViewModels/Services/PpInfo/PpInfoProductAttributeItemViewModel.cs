/*
 * Wraps one product attribute for display, exposing the first of its values as a single string
 * chosen by the attribute's group type.
 */
using System;
using System.Linq;
using DataModel.Responses.PpInfo;
using SoltaRia.Definitions.Enums;

namespace SoltaRia.ViewModels.Services.PpInfo
{
    public class PpInfoProductAttributeItemViewModel : BaseViewModel
    {
        public PpInfoProductAttributeItemViewModel(PpInfoProductAttribute attribute)
        {
            Attribute = attribute;
        }

        public PpInfoProductAttribute Attribute { get; }

        /// <summary>
        /// Computed afresh on each read from Attribute; only the first value counts, so an
        /// attribute holding several values still shows just one.
        /// </summary>
        public String AttributeValue
        {
            get
            {
                switch(Attribute.GroupType)
                {
                    // User attributes show the login, all others the name. With no values the
                    // result is null.
                    case PpInfoProductAttributeGroupType.UserInfo   : return Attribute.Values.FirstOrDefault()?.Login;
                    default                   : return Attribute.Values.FirstOrDefault()?.Name;
                }
            }
        }
    }
}

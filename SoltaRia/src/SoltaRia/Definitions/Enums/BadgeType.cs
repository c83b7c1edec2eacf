/*
 * Badge categories, each with a Russian Description for its display name.
 */
using System.ComponentModel;

namespace SoltaRia.Definitions.Enums
{
    public enum BadgeType
    {
        [Description("Скидки")]
        Discounts,

        [Description("Подкасты")]
        Podcasts,

        [Description("Ценности")]
        Valuation,

        [Description("Корпоративный университет")]
        CorporateUniversity
    }
}

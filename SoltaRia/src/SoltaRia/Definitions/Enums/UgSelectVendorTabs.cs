/*
 * Bit flags for the vendor selection tabs, each with a Russian caption, that can be combined with
 * bitwise OR.
 */
using System;
using System.ComponentModel;

namespace SoltaRia.Definitions.Enums
{
    /// <summary>
    /// The values are powers of two (1, 2, 4), so All is 1|2|4 = 7, and (value &amp; Name) != 0
    /// tests for a single tab.
    /// </summary>
    [Flags]
    public enum UgSelectVendorTabs
    {
        [Description("ИНН")]
        Inn = 1 << 0,
        [Description("Номер")]
        Number = 1 << 1,
        [Description("Наименование")]
        Name = 1 << 2,
        [Description("Везде")]
        All = Inn | Number | Name
    }
}

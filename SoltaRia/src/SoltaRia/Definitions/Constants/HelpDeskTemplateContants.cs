/*
 * Holds two numeric help desk template identifiers as static readonly fields.
 */
namespace SoltaRia.Definitions.Constants
{
    public static class HelpDeskTemplateContants
    {
        public static readonly int AskHr = 80221;
        public static readonly int ObmenoPremuim = 192286;
    }
}

/*
 * Holds the help desk phone number as formatted text with spaces and a dash.
 */
namespace SoltaRia.Definitions.Constants
{
    public class PhoneNumbers
    {
        public const string OBMENO_HELPDESK_NUMBER = "+7 900 000-00-00";
    }
}

/*
 * Keeps hard-coded email address constants for help, compliance, HR and support mailboxes.
 */
using System;

namespace SoltaRia.Definitions.Constants
{
    /// <summary>
    /// Obsolete makes each reference raise a compiler warning carrying this message, which points
    /// to the backend mobile configuration as the source for these addresses.
    /// </summary>
    [Obsolete(message: "Please, get those email addresses in mobile configuration from backend")]
    public class EmailAddresses
    {
        public const string INTERNAL_CONTROL_AND_AUDIT = "external.hotline@audit.example";
        public const string HOTLINE_OBMENO_RU = "hotline@company.example";
        public const string COMPLIANCE_OBMENO_RU = "compliance@company.example";
        public const string MY_HEALTH = "myhealth@company.example";
        public const string HD_HR = "hd_hr@company.example";
        public const string LKS_SUPPORT = "lkssupport@company.example";
        public const string DEV_ITSM = "devitsm@company.example";
        public const string HELPDESK = "helpdesk@company.example";
    }
}

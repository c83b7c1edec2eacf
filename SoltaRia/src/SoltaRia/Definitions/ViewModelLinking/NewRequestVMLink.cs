using System;

namespace SoltaRia.Definitions.ViewModelLinking
{
    /// <summary>
    /// Opens the new-request page for a template. OnSuccessCreation, when set, replaces the default success page.
    /// </summary>
    public class NewRequestVMLink
    {
        public long TemplateId { get; set; }

        public Action OnSuccessCreation { get; set; }
    }
}

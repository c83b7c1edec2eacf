/*
 * Abstract base exposing a settable async SuccessAction callback for derived links.
 */
using System;
using System.Threading.Tasks;

namespace SoltaRia.Definitions.ViewModelLinking
{
    public abstract class BaseRemedyActionVMLink
    {
        public Func<Task> SuccessAction { get; set; }
    }
}

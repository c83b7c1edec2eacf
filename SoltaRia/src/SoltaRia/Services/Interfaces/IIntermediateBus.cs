using System;
using System.Threading.Tasks;

namespace SoltaRia.Services.Interfaces
{
    /// <summary>
    /// Carries an action from where it was asked for (a link, a push) to the moment the user is authorized.
    /// </summary>
    public interface IIntermediateBus
    {
        /// <summary>
        /// Run once the user has entered the app; the setter replaces any earlier one.
        /// </summary>
        Func<Task> AuthorizedAction { get; set; }
    }
}

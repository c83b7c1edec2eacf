/*
 * Holds one pending async action, which push notification handling stores and clears.
 */
using System;
using System.Threading.Tasks;
using SoltaRia.Services.Interfaces;

namespace SoltaRia.Services
{
    public class IntermediateBus : IIntermediateBus
    {
        public Func<Task> AuthorizedAction { get; set; }
    }
}

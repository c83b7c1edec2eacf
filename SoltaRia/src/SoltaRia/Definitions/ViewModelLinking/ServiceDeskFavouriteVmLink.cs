/*
 * Hands the user's favourite service desk blueprints to the page it opens; the sequence is stored
 * as given, so a lazy query runs only when read.
 */
using System.Collections.Generic;

using DataModel.Responses.ServiceDesk;

namespace SoltaRia.Definitions.ViewModelLinking
{
    /// <summary>
    /// Opens the user's favourite templates.
    /// </summary>
    public class ServiceDeskFavouriteVmLink
    {
        public ServiceDeskFavouriteVmLink(IEnumerable<ServiceDeskBlueprint> favourite)
        {
            Favourite = favourite;
        }

        public IEnumerable<ServiceDeskBlueprint> Favourite { get; }
    }
}

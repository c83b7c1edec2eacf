/*
 * Filters a list of HR service menu entries, each an image paired with a page type, down to the
 * services that the mobile application config grants. Apply checks the config's HR access list
 * once per service and removes the matching entry when that service is missing, so the caller's
 * list is changed in place.
 */
using DataModel.Enums.Hr;
using TalvoNex.Core.Definitions.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services.Interfaces;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace SoltaRia.Definitions.Models.RoleServiceRules
{
    public class HrServiceItemRules : ICollectionRules<List<System.Tuple<ImageSource, PageType>>>
    {
        /// <summary>
        /// The access list is read through this service on each Apply call, not copied at
        /// construction.
        /// </summary>
        private readonly IMobileApplicationConfigService _config;

        public HrServiceItemRules(IMobileApplicationConfigService config)
        {
            _config = config;
        }

        public List<System.Tuple<ImageSource, PageType>> Apply(List<System.Tuple<ImageSource, PageType>> collection)
        {
            // A null HrServices list counts as no access, so all nine checks then remove their
            // entries; a list holding only AskHr and PaySheet keeps those two pages and strips the
            // other seven.
            if (_config.AccessList.HrServices is null || !_config.AccessList.HrServices.Contains(HrServiceType.AskHr))
            {
                // Only the first entry with this page type is targeted, and FirstOrDefault yields
                // null when the list has none.
                collection.TryRemove(collection.FirstOrDefault(tuple => tuple.Item2 == PageType.AskHrPage));
            }

            if (_config.AccessList.HrServices is null || !_config.AccessList.HrServices.Contains(HrServiceType.HealthInsurance))
            {
                collection.TryRemove(collection.FirstOrDefault(tuple => tuple.Item2 == PageType.HealthInsurance));
            }

            if (_config.AccessList.HrServices is null || !_config.AccessList.HrServices.Contains(HrServiceType.SickLeave))
            {
                collection.TryRemove(collection.FirstOrDefault(tuple => tuple.Item2 == PageType.SickLeave));
            }

            if (_config.AccessList.HrServices is null || !_config.AccessList.HrServices.Contains(HrServiceType.PaySheet))
            {
                collection.TryRemove(collection.FirstOrDefault(tuple => tuple.Item2 == PageType.PaySheet));
            }

            if (_config.AccessList.HrServices is null || !_config.AccessList.HrServices.Contains(HrServiceType.NDFL))
            {
                collection.TryRemove(collection.FirstOrDefault(tuple => tuple.Item2 == PageType.NDFL));
            }

            if (_config.AccessList.HrServices is null || !_config.AccessList.HrServices.Contains(HrServiceType.CertificateOfEmployment))
            {
                collection.TryRemove(collection.FirstOrDefault(tuple => tuple.Item2 == PageType.CertificateOfEmployment));
            }

            if (_config.AccessList.HrServices is null || !_config.AccessList.HrServices.Contains(HrServiceType.CovidPCR))
            {
                // Service and page names differ here, so a new service needs its page type paired
                // by hand.
                collection.TryRemove(collection.FirstOrDefault(tuple => tuple.Item2 == PageType.CovidPCRMainPage));
            }

            if (_config.AccessList.HrServices is null || !_config.AccessList.HrServices.Contains(HrServiceType.CovidAntibody))
            {
                collection.TryRemove(collection.FirstOrDefault(tuple => tuple.Item2 == PageType.CovidAntibodyMainPage));
            }

            if (_config.AccessList.HrServices is null || !_config.AccessList.HrServices.Contains(HrServiceType.Shield))
            {
                collection.TryRemove(collection.FirstOrDefault(tuple => tuple.Item2 == PageType.ShieldPage));
            }

            // The same list object that was passed in is returned.
            return collection;
        }
    }
}

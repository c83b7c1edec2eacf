/*
 * Keeps easter eggs as one cached list under a single key, merges server updates into it and hands
 * out the eggs that may be displayed. TryUpdateEasterEggsAsync drops cached eggs absent from the
 * server list. It then fetches full data only for new eggs, or changed eggs that have not been
 * shown, and writes the merged set back. GetEasterEggsAsync reads the same key and lets retry
 * policies clear the shown flag. It then filters by activation type and start date.
 * MarkEasterEggAsShown records one display, and DeleteEasterEggs clears the key.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using AutoMapper;
using SoltaRia.Definitions.DalModels;
using SoltaRia.Services.Cache.Interfaces;
using SoltaRia.Services.DataProvider.Interfaces;
using SoltaRia.Services.Interfaces;
using TalvoNex.Core.Logic.Interfaces;
using DataModel.Enums.EasterEggs;
using DataModel.Responses.EasterEggs;

namespace SoltaRia.Services.DataProvider
{
    #nullable enable
    
    public class EasterEggsDataProvider : IEasterEggsDataProvider
    {
        private readonly IEnumerable<IEasterEggsRetryPolicy> _retryPolicies;
        private readonly ICacheService<EasterEggDalModel> _easterEggCacheService;
        private readonly IMobileApplicationConfigLogic _mobileApplicationLogic;
        private readonly IDateTimeService _dateTimeService;
        private readonly IMapper _mapper;
        private readonly IIncomingCallService _incomingCallService;
        private readonly string _cacheKey = "default";

        public EasterEggsDataProvider(
            IEnumerable<IEasterEggsRetryPolicy> retryPolicies,
            ICacheService<EasterEggDalModel> easterEggCacheService,
            IMobileApplicationConfigLogic mobileApplicationLogic,
            IDateTimeService dateTimeService,
            IMapper mapper,
            IIncomingCallService incomingCallService)
        {
            _retryPolicies = retryPolicies;
            _easterEggCacheService = easterEggCacheService;
            _mobileApplicationLogic = mobileApplicationLogic;
            _dateTimeService = dateTimeService;
            _mapper = mapper;
            _incomingCallService = incomingCallService;
        }

        public async Task<IEnumerable<EasterEggDalModel>> GetEasterEggsAsync(EasterEggActivationType activationType)
        {
            var eggs = _easterEggCacheService.TryGetData(_cacheKey);

            // Only eggs already shown are offered to the policies; the first policy that asks for
            // a retry clears the flag, and the remaining policies are skipped for that egg.
            foreach (var egg in eggs.Where(egg => egg.IsShown))
            {
                foreach (var policy in _retryPolicies)
                {
                    if (await policy.ShouldRetryShowAsync(egg))
                    {
                        egg.IsShown = false;
                        break;
                    }
                }
            }

            // The query is deferred, so the start date is compared with the clock when the caller
            // enumerates the result, not when this method returns.
            return eggs.Where(egg => !egg.IsShown && egg.ActivationTypeEnum == activationType && egg.StartDate <= _dateTimeService.Now);
        }
        
        public void DeleteEasterEggs()
        {
            _easterEggCacheService.DeleteData(_cacheKey);
        }

        public async Task<bool> TryUpdateEasterEggsAsync(IEnumerable<EasterEggItemResponse> responseEggs, CancellationToken token)
        {
            // Server ids are formatted as strings to match cached ids; for example, cached
            // "1","2","3" against response ids 2 and 3 leaves ["1"] to delete.
            var outerEggIds = _easterEggCacheService.TryGetData(_cacheKey).Select(egg => egg.Id).Except(responseEggs.Select(egg => $"{egg.Id}")).ToArray();
            if (outerEggIds.Any())
            {
                foreach (string id in outerEggIds)
                {
                    // These deletions stay in effect even when the method later returns false.
                    _easterEggCacheService.DeleteMany(item => item.Id.Equals(id, System.StringComparison.OrdinalIgnoreCase));
                }
            }
            
            // Left join: every response egg is paired with its cached egg, or with null when the
            // cache has none.
            var currentEasterEggs = responseEggs
                .GroupJoin(_easterEggCacheService.TryGetData(_cacheKey),
                egg => $"{egg.Id}",
                dbEgg => dbEgg.Id,
                (responseEgg, joinGroup) => new
                {
                    responseEgg,
                    joinGroup
                })
                .SelectMany(
                    a => a.joinGroup.DefaultIfEmpty(),
                    (a, dbOuterEgg) => new
                    {
                        ResponseEgg = a.responseEgg,
                        DbEgg = dbOuterEgg
                    });

            // An egg is fetched when it is new or its UpdatedAt differs and it is not shown. For
            // example, an uncached egg is fetched, a cached egg with equal UpdatedAt is skipped,
            // and a changed but shown egg is skipped.
            var existedEggIds = currentEasterEggs
                .Where(egg => egg.DbEgg?.UpdatedAt != egg.ResponseEgg.UpdatedAt && egg.DbEgg?.IsShown != true)
                .Select(egg => egg.ResponseEgg.Id);

            // Returning false here leaves the cached eggs as they are, apart from the deletions
            // above.
            if (!existedEggIds.Any())
                return false;

            var updatedEasterEggs = _mapper.Map<IEnumerable<EasterEggDalModel>>(await _mobileApplicationLogic.GetEasterEggsAsync(existedEggIds, token));

            // An empty or null fetch leaves the cache without the merged write.
            if (updatedEasterEggs == null || !updatedEasterEggs.Any())
                return false;

            // Second left join pairs each response egg with its fetched data. Rows with neither
            // fetched nor cached data, such as a new egg the server did not return, are dropped by
            // the Where below.
            var touchedEasterEggs = currentEasterEggs.GroupJoin(
            updatedEasterEggs,
            currentEasterEgg => $"{currentEasterEgg.ResponseEgg.Id}",
            updatedEasterEgg => updatedEasterEgg.Id,
            (currentEasterEgg, joinGroup) => new
            {
                currentEasterEgg,
                joinGroup
            })
            .SelectMany(
            a => a.joinGroup.DefaultIfEmpty(),
            (a, updatedOuterEgg) => new
            {
                a.currentEasterEgg,
                updatedOuterEgg
            })
            .Where(a => a.updatedOuterEgg != null || a.currentEasterEgg.DbEgg != null)
            .Select(a =>
            {
                if (a.updatedOuterEgg != null)
                {
                    // A cached egg that is already shown wins over fetched data, so its shown
                    // state and impressions are kept.
                    return a.currentEasterEgg.DbEgg?.IsShown == true
                        ? a.currentEasterEgg.DbEgg!
                        : a.updatedOuterEgg;
                }

                // Eggs that were not fetched keep their cached version unchanged.
                return a.currentEasterEgg.DbEgg!;
            });

            // Identified by its content path rather than by id.
            var incomingCallEgg = touchedEasterEggs.FirstOrDefault(x => x.Content?.EndsWith("/@easter-eggs/aoh/") == true);
            
            // While the incoming-call service is on, this egg is stored as already shown, so
            // GetEasterEggsAsync filters it out unless a retry policy clears the flag.
            if (incomingCallEgg is not null
                && _incomingCallService.CallServiceIsTurnedOn
                && !incomingCallEgg.IsShown)
            {
                incomingCallEgg.IsShown = true;
            }
            
            // Writes the merged set built from the response list; cached eggs missing from the
            // response were removed earlier.
            _easterEggCacheService.SetData(touchedEasterEggs);
            return true;
        }

        public void MarkEasterEggAsShown(EasterEggDalModel easterEgg)
        {
            // Each call sets the shown flag, adds one impression and stamps the current time on
            // the cached entry.
            _easterEggCacheService.UpdateData(easterEgg, model =>
            {
                model.IsShown = true;
                model.Impressions++;
                model.LastShow = _dateTimeService.Now;
            });
        }
    }
}

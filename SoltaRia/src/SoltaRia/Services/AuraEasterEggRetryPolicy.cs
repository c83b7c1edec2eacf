using SoltaRia.DependencyServices.Interfaces;
using SoltaRia.Definitions.DalModels;
using SoltaRia.Services.Interfaces;
using System;
using System.Threading.Tasks;
using DataModel.Enums.EasterEggs;

namespace SoltaRia.Services
{
    public class AuraEasterEggRetryPolicy : IEasterEggsRetryPolicy
    {
        private readonly IDateTimeService _dateTimeService;
        private readonly IPlatformTellaTiaService _auraService;

        public AuraEasterEggRetryPolicy(
            IDateTimeService dateTimeService,
            IPlatformTellaTiaService auraService)
        {
            _dateTimeService = dateTimeService;
            _auraService = auraService;
        }

        /// <summary>
        /// Returns true only when the egg is an tellatia URL on a device that supports the feature
        /// and it may be shown again.
        /// </summary>
        public async Task<bool> ShouldRetryShowAsync(EasterEggDalModel egg)
        {
            // не можем повторять если:
            // 1) фича не поддерживается
            // 2) тип контента не Url (Url используется для tellatia, будт-то нафик такая фича нужна, сделали бы отдельный тип)
            // 3) урл не содержит обязательных атрибутов для tellatia (/tellatia-feature)
            if (!_auraService.IsFeatureSupported || egg.ContentTypeEnum != EasterEggContentType.Url || !egg.Content.Contains("/tellatia-feature"))
            {
                return false;
            }

            // не показываем повторно если:
            // 1) с момента последнего показа прошло менее 7 дней
            // 2) показов было 2 и более
            // или
            // 3) tellatia у пользователя уже включен
            // (если NULL в LastShow, то пасхалку ещё не показывали)
            var should =
                (_dateTimeService.Now - egg.LastShow < TimeSpan.FromDays(7)) ||
                egg.Impressions >= 2;
            // The SDK is queried only when the time and count checks allow a repeat, which avoids
            // the async call otherwise.
            if (!should)
            {
                should = await _auraService.IsEnabledAsync();
            }

            return !should;
        }
    }
}

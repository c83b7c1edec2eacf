/*
 * Base for COVID-testing strategies. Each subclass supplies fixed page texts, preparation rules, a
 * testing type and the call that fetches its registration, while this class holds the agreement
 * state. SetAgreementStatus copies the agreement flag and testing site from a server response. A
 * subclass that reads SiteType, such as the PCR strategy, gets the default site unless that call
 * comes first.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DataModel.Enums.Covid;
using DataModel.Responses.Covid;
using TalvoNex.Core.Logic.Interfaces;

namespace SoltaRia.Definitions.Strategies.Covid
{
    public abstract class BaseCovidStrategy
    {
        public abstract string PageTitle { get; }

        public abstract string RegistrationAvailableTitle { get; }

        public abstract string RegisteredTitle { get; }

        public abstract IEnumerable<string> PreparationRules { get; }

        public abstract CovidTestingType TestingType { get; }

        public bool IsAgreed { get; set; }

        public TestingSiteType SiteType { get; set; }

        /// <summary>
        /// Computed on every read, so it follows SiteType after each SetAgreementStatus call.
        /// </summary>
        public bool IsInOffice => SiteType == TestingSiteType.Office;

        public void SetAgreementStatus(CovidAgreementStatusResponse agreementStatus)
        {
            IsAgreed = agreementStatus.IsAgreed;
            SiteType = agreementStatus.TestingSiteType;
        }

        public abstract Task<CovidRegistrationResponse> GetRegistrationAsync(ICovidLogic covidLogic, string login, CancellationToken token);
    }
}

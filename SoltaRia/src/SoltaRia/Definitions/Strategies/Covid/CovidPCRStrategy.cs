/*
 * PCR variant of the COVID strategy, with fixed texts and rules. Its registration is fetched
 * through the PCR call of ICovidLogic.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DataModel.Enums.Covid;
using DataModel.Responses.Covid;
using TalvoNex.Core.Logic.Interfaces;

namespace SoltaRia.Definitions.Strategies.Covid
{
    public class CovidPCRStrategy : BaseCovidStrategy
    {
        public override CovidTestingType TestingType => CovidTestingType.PCR;

        public override string PageTitle => "Тест ПЦР";

        public override string RegistrationAvailableTitle => "Тестирование на COVID-19 для сотрудников (ПЦР)";

        public override string RegisteredTitle => "Вы записаны на проведение тестирования на COVID-19 (ПЦР)";

        /// <summary>
        /// A fresh list is created on each read. The leading dashes are part of the text itself.
        /// </summary>
        public override IEnumerable<string> PreparationRules => new List<string>
        {
            "— за 1.5-2 часа до тестирования не допускается прием пищи, жидкостей и использование жевательных резинок.",
            "— большая просьба учитывать данное ограничение при записи на тестирование."
        };

        /// <summary>
        /// Sends the current SiteType, which SetAgreementStatus sets. If this runs before that
        /// call, the default TestingSiteType value is sent.
        /// </summary>
        public override Task<CovidRegistrationResponse> GetRegistrationAsync(ICovidLogic covidLogic, string login, CancellationToken token)
        {
            return covidLogic.GetPCRRegistrationAsync(login, SiteType, token);
        }
    }
}

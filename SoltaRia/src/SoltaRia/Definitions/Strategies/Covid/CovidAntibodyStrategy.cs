/*
 * Antibody variant of the COVID strategy, with fixed page titles and preparation rules. Its
 * registration is fetched through the antibody call of ICovidLogic.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DataModel.Enums.Covid;
using DataModel.Responses.Covid;
using TalvoNex.Core.Logic.Interfaces;

namespace SoltaRia.Definitions.Strategies.Covid
{
    public class CovidAntibodyStrategy : BaseCovidStrategy
    {
        public override CovidTestingType TestingType => CovidTestingType.Antibody;

        public override string PageTitle => "Тест на Антитела IgG";

        public override string RegistrationAvailableTitle => "Тестирование на COVID-19 (Антитела IgG) для сотрудников";

        public override string RegisteredTitle => "Вы записаны на проведение тестирования на COVID-19 (Антитела IgG)";

        /// <summary>
        /// A new list is built on every read, so a caller that changes the returned list does not
        /// affect later reads.
        /// </summary>
        public override IEnumerable<string> PreparationRules => new List<string>
        {
            "Взятие крови не ранее, чем через 2 часа после необильного приема пищи. " +
            "Допустимо пить чистую неминеральную и негазированную воду, необходимо воздержаться от чая, кофе и других напитков.",

            "Большая просьба учитывать данное ограничение при записи на тестирование."
        };

        /// <summary>
        /// Unlike the PCR strategy, this call does not pass SiteType, so the testing site has no
        /// effect on the request. The task from ICovidLogic is returned without being awaited.
        /// </summary>
        public override Task<CovidRegistrationResponse> GetRegistrationAsync(ICovidLogic covidLogic, string login, CancellationToken token)
        {
            return covidLogic.GetAntibodyRegistrationAsync(login, token);
        }
    }
}

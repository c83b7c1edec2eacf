/*
 * Contract for COVID testing sign-up. It covers agreement status; PCR, antibody, home and office
 * registrations; available cities and registrations; participant profiles; and sending the
 * agreement link.
 */
using DataModel.Enums.Covid;
using DataModel.Requests.Covid;
using DataModel.Responses.Covid;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace TalvoNex.Core.Logic.Interfaces {
    public interface ICovidLogic {
        #region PCR & Home

        /// <summary>
        /// Several calls take a CovidTestingType, which selects the kind of testing the request
        /// applies to.
        /// </summary>
        Task<CovidAgreementStatusResponse> GetAgreementStatusAsync(CovidTestingType testingType, CancellationToken token);

        /// <summary>
        /// A PCR registration is looked up by login and testing site type, while an antibody
        /// registration needs only the login.
        /// </summary>
        Task<CovidRegistrationResponse> GetPCRRegistrationAsync(string login, TestingSiteType testingSiteType, CancellationToken token);

        #endregion PCR & Home

        #region Антитела

        Task<CovidRegistrationResponse> GetAntibodyRegistrationAsync(string login, CancellationToken token);

        #endregion Антитела

        Task<CovidRegistrationResponse> CreateHomeRegistrationAsync(CovidHomeRegistrationRequest request, CancellationToken token);

        Task<CovidRegistrationResponse> CreateOfficeRegistrationAsync(CovidRegistrationRequest request, CancellationToken token);

        /// <summary>
        /// Deleting an office registration needs both its id and the testing type, and the outcome
        /// comes back as a bool.
        /// </summary>
        Task<bool> DeleteOfficeRegistrationAsync(int id, CovidTestingType testingType, CancellationToken token);

        /// <summary>
        /// Available registrations are requested per int cityId and testing type.
        /// </summary>
        Task<CovidAvailableRegistrationsResponse> GetAvailableRegistrationsAsync(int cityId, CovidTestingType testingType, CancellationToken token);

        Task<IEnumerable<TestCovidCityItemResponse>> GetAvailableCitiesAsync(CovidTestingType testingType, CancellationToken token);

        #region Профиль участника

        /// <summary>
        /// Получить профиль участника.
        /// </summary>
        /// <param name="login">Можно не передавать.</param>
        Task<CovidProfileResponse> GetProfileAsync(string login, CancellationToken token);

        /// <summary>
        /// Creating and updating a profile take separate request types, and both report success as
        /// a bool.
        /// </summary>
        Task<bool> CreateProfileAsync(CovidProfileCreateRequest profile, CancellationToken token);

        Task<bool> UpdateProfileAsync(CovidProfileUpdateRequest profile, CancellationToken token);

        #endregion Профиль участника

        Task<bool> SendAgreementLinkAsync(CancellationToken token);
    }
}

/*
 * Builds Polly Context objects whose operation key is a string made from an interface name, a
 * method name and the call's arguments, one static factory per remote call. Names come from
 * nameof, so renaming an interface or method changes the key text, while the few literal prefixes
 * stay fixed. Arguments are inserted by string interpolation as their ToString text without
 * escaping: null renders as nothing, an enum renders its member name, and a value containing & or
 * = goes into the key unchanged. Key layouts differ between methods, so two keys match only when
 * built by the same method with equal arguments.
 */
using System.Collections.Generic;
using Polly;
using SoltaRia.Definitions.Enums;
using DataModel.Compliance;
using TalvoNex.Core.Logic.Interfaces;
using SoltaRia.DependencyServices.Interfaces;
using SoltaRia.Services.Interfaces;

namespace SoltaRia.Builders
{
	/// <summary>
	/// Holds no state; each method returns a new Context, so the methods can be called in any
	/// order.
	/// </summary>
	public class PolicyContextBuilder
	{
		public static Context GetCheckIsEnabledForUserAsyncContext(string login)
		{
			// Pattern is Interface@Method&name=value. For example, login "user1" gives
			// IPlatformObraNexService@CheckIsEnabledForUserAsync&login=user1, and a null
			// login renders as "&login=".
			return new Context($"{nameof(IPlatformObraNexService)}@{nameof(IPlatformObraNexService.CheckIsEnabledForUserAsync)}&login={login}");
		}

		public static Context GetOfficesAsyncContext(string login)
		{
			// Same layout as the check-enabled key with a different method name, so the two never
			// share a key for one login.
			return new Context($"{nameof(IPlatformObraNexService)}@{nameof(IPlatformObraNexService.GetOfficesAsync)}&login={login}");
		}

		public static Context GetUserVcardAsyncContext(string login)
		{
			// nameof on a qualified member yields only its last identifier, giving
			// IDirectoryLogic2@GetUserVcardAsync&login=... rather than a dotted path.
			return new Context($"{nameof(IDirectoryLogic2)}@{nameof(IDirectoryLogic2.GetUserVcardAsync)}&login={login}");
		}

		public static Context GetDownloadSchemeAsyncContext(string alias, int? floor)
		{
			// The floor value has no name before it. Alias "A" with floor 3 gives
			// ICoworkingLogic@DownloadSchemeAsync&alias=A&3, and a null floor leaves the key
			// ending in "&".
			return new Context($"{nameof(ICoworkingLogic)}@{nameof(ICoworkingLogic.DownloadSchemeAsync)}&alias={alias}&{floor}");
		}

		public static Context GetCheckPageAvailabilityAsyncContext(string login, PageType pageType)
		{
			// pageType renders as its enum member name, so each page type for one login gets its
			// own key.
			return new Context($"{nameof(IMobileApplicationConfigLogic)}@{nameof(IMobileApplicationConfigLogic.CheckPageAvailabilityAsync)}&login={login}&pageType={pageType}");
		}

		public static Context GetPrintConfigurationAsyncContext()
		{
			// With no arguments, every call builds the same key.
			return new Context($"{nameof(IPrintLogic)}@{nameof(IPrintLogic.GetConfigurationAsync)}");
		}

		public static Context GetTrackEventContext()
		{
			return new Context($"{nameof(ITrackingService)}@{nameof(ITrackingService.TrackEvent)}");
		}

		public static Context GetCoworkingWorkSpacesAsyncContext()
		{
			// The key starts with "@", giving @ICoworkingLogic@GetWorkSpacesAsync.
			return new Context($"@{nameof(ICoworkingLogic)}@{nameof(ICoworkingLogic.GetWorkSpacesAsync)}");
		}

		public static Context GetCoworkingNearestReservationsAsyncContext(string login)
		{
			// Same leading "@" layout as the workspaces key, followed by &login=value.
			return new Context($"@{nameof(ICoworkingLogic)}@{nameof(ICoworkingLogic.GetNearestReservationsAsync)}&login={login}");
		}

		public static Context GetDirectoryLogicUserDetailsContext(string userLogin)
		{
			// No interface prefix here: login "bob" gives GetUserDetailsAsync&login=bob.
			return new Context($"{nameof(IDirectoryLogic2.GetUserDetailsAsync)}&login={userLogin}");
		}
		
		public static Context GetUgLogicContractsAsync(string query, int page, int perPage)
		{
			// Query, page and perPage are positional. Query "abc", page 2 and perPage 20 give
			// GetContractsAsync=abc&2&20.
			return new Context($"{nameof(IUniversalGatewayLogic.GetContractsAsync)}={query}&{page}&{perPage}");
		}

		public static Context GetUgLogicVendorsAsync(string query, int page, int perPage)
		{
			// Same positional layout as the contracts key; only the method-name prefix differs.
			return new Context($"{nameof(IUniversalGatewayLogic.GetVendorsAsync)}={query}&{page}&{perPage}");
		}
		
		public static Context GetUgLogicEmployeesAsync(string query, int page, int perPage)
		{
			return new Context($"{nameof(IUniversalGatewayLogic.GetEmployeesAsync)}={query}&{page}&{perPage}");
		}

		public static Context GetIdaFaqsContext()
		{
			// The key is just the method name, GetFaqsAsync.
			return new Context($"{nameof(IIdaLogic.GetFaqsAsync)}");
		}

		public static Context GetComplianceFileContext(ComplianceDocumentType type, int companyId)
		{
			// nameof of a type and of a parameter yields their plain names, so for companyId 5 the
			// key ends with &companyId=5 after ComplianceDocumentType=member name.
			return new Context($"{nameof(IComplianceLogic.GetFileAsync)}&{nameof(ComplianceDocumentType)}={type}&{nameof(companyId)}={companyId}");
		}

		public static Context GetComplianceComicFileContext(int comicId)
		{
			// comicId 7 gives GetComicFileAsync&comicId=7.
			return new Context($"{nameof(IComplianceLogic.GetComicFileAsync)}&{nameof(comicId)}={comicId}");
		}

		public static Context GetRemedyTeamsContext(string login)
		{
			// nameof(login) yields "login", so renaming the parameter changes the key text.
			return new Context($"{nameof(IRemedyLogic.GetRemedyTeamsAsync)}&{nameof(login)}={login}");
		}

		public static Context GetRemedySearchAsyncContext(DataModel.Enums.Remedy.RemedyEntityType remedyEntityType, string login)
		{
			// The entity type comes before the login, and both are named in the key.
			return new Context($"{nameof(IRemedyLogic)}@{nameof(IRemedyLogic.SearchAsync)}&remedyEntityType={remedyEntityType}&login={login}");
		}

		public static Context GetDaysOffContext(int firstYear, int lastYear)
		{
			// The parameter names become the field names, so the key reads
			// GetDaysOff&firstYear=...&lastYear=....
			return new Context($"{nameof(IHolidaysLogic.GetDaysOff)}&{nameof(firstYear)}={firstYear}&{nameof(lastYear)}={lastYear}");
		}

		public static Context GetCompanyContext(string login)
		{
			// No interface prefix, just GetCompany&login=value.
			return new Context($"{nameof(IDirectoryLogic2.GetCompany)}&{nameof(login)}={login}");
		}

		public static Context GetIdaHashtagsContext()
		{
			return new Context($"{nameof(IIdaLogic)}@{nameof(IIdaLogic.GetHashtagsAsync)}");
		}

		public static Context GetUserAsyncContext(string userLogin)
		{
			// A fixed literal, not nameof, so renaming the users logic does not change this key.
			return new Context($"UsersLogicGetUserAsync&login={userLogin}");
		}
		
		public static Context GetUsersAsyncContext(IEnumerable<string> oebsIds)
		{
			// Ids are comma-joined in the order given, duplicates kept: "1","2" gives oebsIds=1,2
			// and an empty sequence gives oebsIds= with nothing after it. string.Join throws
			// ArgumentNullException when oebsIds is null.
			return new Context($"UsersLogicGetUsersAsync&oebsIds={string.Join(",", oebsIds)}");
		}

		public static Context GetMyDutiesInfoContext(string userLogin)
		{
			return new Context($"{nameof(IDutyLogic)}@{nameof(IDutyLogic.GetMyDutiesInfoAsync)}&login={userLogin}");
		}

		public static Context DownloadFileAsyncContext(string url)
		{
			return new Context($"{nameof(IDownloadLogic)}@{nameof(IDownloadLogic.DownloadFileAsync)}&url={url}");
		}

		public static Context GetFileFromChatbotAsyncContext(string fileId, string fileName)
		{
			// The service=HelpDeskChatBot pair is constant, so only fileId and fileName tell keys
			// apart.
			return new Context($"{nameof(IHelpDeskLogic.GetFileFromChatbotAsync)}&fileId={fileId}&fileName={fileName}&service=HelpDeskChatBot");
		}

		public static Context GetBlinkOrderStatusesAsyncContext()
		{
			return new Context($"{nameof(IBlinkLogic)}@{nameof(IBlinkLogic.GetStatusesAsync)}");
		}

		public static Context GetBlinkNearestAsyncContext(string login)
		{
			return new Context($"{nameof(IBlinkLogic)}@{nameof(IBlinkLogic.GetNearestAsync)}&login={login}");
		}

		public static Context GetServiceDeskSectionAsyncContext(string sectionId)
		{
			// Section and category keys use different method names, so an equal id never collides
			// across the two.
			return new Context($"{nameof(IServiceDeskLogic)}@{nameof(IServiceDeskLogic.GetSectionAsync)}&sectionId={sectionId}");
		}

		public static Context GetServiceDeskCategoryAsyncContext(string categoryId)
		{
			return new Context($"{nameof(IServiceDeskLogic)}@{nameof(IServiceDeskLogic.GetCategoryAsync)}&categoryId={categoryId}");
		}

		public static Context GetNewsDetailsContext(int id)
		{
			return new Context($"{nameof(IPulseNewsLogic)}@{nameof(IPulseNewsLogic.GetNewsDetailsAsync)}&id={id}");
		}

		public static Context GetNewsDetailsByUrlContext(string url)
		{
			// No interface prefix, unlike GetNewsDetailsContext, so the id-based and url-based
			// keys never overlap.
			return new Context($"{nameof(IPulseNewsLogic.GetNewsDetailsByUrlAsync)}&url={url}");
		}

		public static Context GetApprovalsContext(string login)
		{
			// Uses the literal method part "Get", so login "x" gives IApprovalLogic@Get&login=x,
			// distinct from the overload's GetAsync key.
			return new Context($"{nameof(IApprovalLogic)}@Get&login={login}");
		}

		public static Context GetApprovalsContext(DataModel.Enums.Approval.SystemType system, string login)
		{
			// The overload is chosen by argument types; this one adds the system enum name before
			// the login.
			return new Context($"{nameof(IApprovalLogic)}@{nameof(IApprovalLogic.GetAsync)}&system={system}&login={login}");
		}

		public static Context GetRemedyItemContext(DataModel.Enums.Remedy.RemedyEntityType type, string id)
		{
			// The same id under different entity types yields different keys.
			return new Context($"{nameof(IRemedyLogic)}@{nameof(IRemedyLogic.GetItemAsync)}&type={type}&id={id}");
		}

		public static Context GetBirthdaysSuggestionsContext(string login)
		{
			return new Context($"{nameof(IBirthdaysLogic)}@{nameof(IBirthdaysLogic.GetSuggestionsAsync)}&login={login}");
		}

		public static Context GetBirthdaysContext(string login)
		{
			return new Context($"{nameof(IBirthdaysLogic)}@{nameof(IBirthdaysLogic.GetAsync)}&login={login}");
		}

		public static Context GetFavoritesContext(string login)
		{
			return new Context($"{nameof(IFavoritesLogic)}@{nameof(IFavoritesLogic.GetFavoritesAsync)}&login={login}");
		}

		public static Context GetKarmaSegmentsContext()
		{
			return new Context($"{nameof(IKarmaLogic)}@{nameof(IKarmaLogic.GetSegmentsAsync)}");
		}
		
		public static Context GetKarmaReasonsAsyncContext()
		{
			return new Context($"{nameof(IKarmaLogic)}@{nameof(IKarmaLogic.GetReasonsAsync)}");
		}

		public static Context GetKarmaDataAsyncContext(string userLogin)
		{
			return new Context($"{nameof(IKarmaLogic)}@{nameof(IKarmaLogic.GetDataAsync)}&login={userLogin}");
		}

		public static Context GetUserBirthdayAsyncContext(string userLogin)
		{
			// Literal prefix, like the single-user key, with a distinct method part.
			return new Context($"UsersLogicGetUserBirthdayAsync&login={userLogin}");
		}

		public static Context GetTransferSavedRoutesAsyncContext(string login)
		{
			return new Context($"{nameof(ITransferLogic)}@{nameof(ITransferLogic.GetSavedRoutesAsync)}&login={login}");
		}

		public static Context GetTransferConfigurationAsyncContext()
		{
			return new Context($"{nameof(ITransferLogic)}@{nameof(ITransferLogic.GetConfigurationAsync)}");
		}

		public static Context GetTransferNearestAsyncContext(string login)
		{
			return new Context($"{nameof(ITransferLogic)}@{nameof(ITransferLogic.GetNearestAsync)}&login={login}");
		}

		public static Context GetHomeWidgetsContext(int? id = null)
		{
			// With the default null id the key ends in "&id=", which matches a call made with no
			// argument.
			return new Context($"{nameof(IMobileApplicationConfigLogic)}@{nameof(IMobileApplicationConfigLogic.GetHomeWidgetsAsync)}&id={id}");
		}
		
		public static Context GetCountUsersInCompanyAsyncContext(string login)
		{
			return new Context($"{nameof(IDirectoryLogic2)}@{nameof(IDirectoryLogic2.GetCountUsersInCompanyAsync)}&login={login}");
		}

		public static Context GetStaticPageAsyncContext(DataModel.StaticPages.StaticPagesType type)
		{
			// One key per static page type, named by its enum member.
			return new Context($"{nameof(IStaticPagesLogic)}@{nameof(IStaticPagesLogic.GetStaticPageAsync)}&type={type}");
		}
		 
		public static Context GetAllCarModelsAsyncContext()
		{
			// Without arguments the key is constant.
			return new Context($"{nameof(ICoworkingLogic)}@{nameof(ICoworkingLogic.GetAllCarModelsAsync)}");
		}
	}
}

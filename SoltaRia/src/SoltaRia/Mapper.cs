/*
 * Registers AutoMapper maps that turn service responses, requests and view models into other
 * response, view and DAL models, and copy several types onto themselves. Build is the entry point:
 * it builds a MapperConfiguration from the single setup lambda and returns an IMapper from it.
 * Most maps copy members by matching names. The others rename members, convert dates to local
 * time, turn ids into strings or enums into ints or letter codes, flatten a nested item, skip
 * members, or build the target through its constructor.
 */
namespace SoltaRia
{
    using System;
    using System.Linq;

    using AutoMapper;

    using DataModel.Approval;
    using DataModel.Coworking;
    using DataModel.DataModels.Compliance;
    using DataModel.Directory;
    using DataModel.Directory2;
    using DataModel.HelpDesk;
    using DataModel.Requests.Covid;
    using DataModel.Requests.InternalDigitalAutomation;
    using DataModel.Requests.Notifications;
    using DataModel.Requests.Remedy;
    using DataModel.Responses.EasterEggs;
    using DataModel.Responses.Geo;
    using DataModel.Responses.InternalDigitalAutomation;
    using DataModel.Responses.MobileApplication;
    using DataModel.Responses.MobileApplicationConfig;
    using DataModel.Responses.News;
    using DataModel.Responses.Remedy;
    using DataModel.Responses.Reports;
    using DataModel.Responses.ToDoList;
    using DataModel.Responses.Transfer;
    using DataModel.Responses.Notifications;
    using DataModel.Requests.Bpm;
    using DataModel.Responses.Bpm;
    using DataModel.Responses.HR;
    using DataModel.Responses.Holidays;
    using DataModel.Responses.Stories;
    using DataModel.Responses.Directory;
    using DataModel.Enums.Holidays;

    using SoltaRia.Definitions.DalModels;
    using SoltaRia.Definitions.Models;
    using SoltaRia.ViewModels.News.Items;
    using SoltaRia.ViewModels.Services;
    using SoltaRia.ViewModels.Services.HR;
    using SoltaRia.ViewModels.Services.ToDoList;
    using SoltaRia.ViewModels.StupidityChampionship;
    using DataModel.Responses.Coworking;
    using DataModel.Common;

    /// <summary>
    /// Holds no state; every map is declared inside GetMapperConfiguration, so a new
    /// source/destination pair has to be registered there before Build can map it.
    /// </summary>
    internal class Mapper
    {
        /// <summary>
        /// Each call creates a new configuration and a new mapper, so callers that keep the
        /// returned IMapper avoid rebuilding every map.
        /// </summary>
        internal IMapper Build() =>
            this.GetMapperConfiguration().CreateMapper();

        /// <summary>
        /// Maps are registered in a single lambda passed to the MapperConfiguration constructor, so
        /// the configuration is complete and fixed once the constructor returns.
        /// </summary>
        private MapperConfiguration GetMapperConfiguration() =>
            new(cfg =>
            {
                // Generic methods are never mapping sources; skipping them keeps AutoMapper 10 from
                // failing on the generic-math methods of newer runtimes' primitive types.
                cfg.ShouldMapMethod = method => !method.IsGenericMethodDefinition;

                // The three date members are taken through their DateTime value and converted to
                // local time; every other member of the presentation model is filled by name.
                cfg.CreateMap<Request, RequestPresentationModel>()
                  .ForMember(request => request.Created, requestPresentationModel => requestPresentationModel.MapFrom(request => request.Created.DateTime.ToLocalTime()))
                  .ForMember(request => request.RDateDecision, requestPresentationModel => requestPresentationModel.MapFrom(request => request.RDateDecision.DateTime.ToLocalTime()))
                  .ForMember(request => request.RDueDate, requestPresentationModel => requestPresentationModel.MapFrom(request => request.RDueDate.DateTime.ToLocalTime()));

                // A plain by-name map: the detailed model receives each member whose name matches
                // one on the event model.
                cfg.CreateMap<ComplianceEventDataModel, ComplianceEventDetailedDataModel>();

                cfg.CreateMap<RemedyResponse, ExtendedRemedyModel>();
                cfg.CreateMap<RemedyProductCauseItemResponse, ProductCauseRequest>();

                // The report item, list and subordinate report maps copy matching members only;
                // any extra member on the target keeps its default.
                cfg.CreateMap<ReportItem, ExtendedReportItem>();
                cfg.CreateMap<ReportListResponse, ReportListModel>();
                cfg.CreateMap<SubordinateReportItem, SubordinateReportItemModel>();

                cfg.CreateMap<RatingConfig, RatingConfigDalModel>();

                // Id is written as its interpolated string form, so a numeric id of 42 is stored
                // as "42". EndDate feeds ExpiresAt. ValidateMemberList(Destination) makes
                // configuration validation require every destination member to be mapped, ignored
                // or matched by name.
                cfg.CreateMap<EasterEggItemResponse, EasterEggDalModel>()
                    .ForMember(dalModel => dalModel.StartDate, expr => expr.MapFrom(response => response.StartDate.ToLocalTime()))
                    .ForMember(dalModel => dalModel.Id, expr => expr.MapFrom(response => $"{response.Id}"))
                    .ForMember(dalModel => dalModel.ExpiresAt, expr => expr.MapFrom(response => response.EndDate.ToLocalTime()))
                    .ValidateMemberList(MemberList.Destination);

                // Unlike the list-item map above, ActivationType and ContentType are stored as the
                // int underlying their enum values, and the enum-typed members are ignored so
                // destination validation still passes.
                cfg.CreateMap<EasterEggDetailsItemResponse, EasterEggDalModel>()
                    .ForMember(dalModel => dalModel.ActivationTypeEnum, expr => expr.Ignore())
                    .ForMember(dalModel => dalModel.Id, expr => expr.MapFrom(response => $"{response.Id}"))
                    .ForMember(dalModel => dalModel.ContentTypeEnum, expr => expr.Ignore())
                    .ForMember(dalModel => dalModel.ActivationType, expr => expr.MapFrom(response => (int)response.ActivationType))
                    .ForMember(dalModel => dalModel.ContentType, expr => expr.MapFrom(response => (int)response.ContentType))
                    .ForMember(dalModel => dalModel.StartDate, expr => expr.MapFrom(response => response.StartDate.ToLocalTime()))
                    .ForMember(dalModel => dalModel.ExpiresAt, expr => expr.MapFrom(response => response.EndDate.ToLocalTime()))
                    .ValidateMemberList(MemberList.Destination);

                // Both the sub-issue and the issue responses fill the same extended item by name,
                // so members present on only one source stay default when mapping from the other.
                cfg.CreateMap<SubIssueItemResponse, ExtendedIssueItem>();
                cfg.CreateMap<IssueItemResponse, ExtendedIssueItem>();

                // These same-type maps let the mapper copy an instance into a new object or onto
                // an existing one of the same type.
                cfg.CreateMap<IssueItemResponse, IssueItemResponse>();
                cfg.CreateMap<SubIssueItemResponse, SubIssueItemResponse>();
                cfg.CreateMap<ExtendedIssueItem, ExtendedIssueItem>();
                cfg.CreateMap<SubIssueItemViewModel, SubIssueItemViewModel>();

                // The same HrOrderResponse feeds two view models. Its Data member becomes Number
                // for a sick leave item and PaySheetDate for a pay sheet item, and OrderDate
                // becomes Date in both.
                cfg.CreateMap<HrOrderResponse, SickLeaveItemViewModel>()
                    .ForMember(sickLeaveItemViewModel => sickLeaveItemViewModel.Number, expr => expr.MapFrom(hrOrderResponse => hrOrderResponse.Data))
                    .ForMember(sickLeaveItemViewModel => sickLeaveItemViewModel.Date, expr => expr.MapFrom(hrOrderResponse => hrOrderResponse.OrderDate));
                cfg.CreateMap<HrOrderResponse, PaySheetItemViewModel>()
                    .ForMember(paySheetItemViewModel => paySheetItemViewModel.PaySheetDate, expr => expr.MapFrom(hrOrderResponse => hrOrderResponse.Data))
                    .ForMember(paySheetItemViewModel => paySheetItemViewModel.Date, expr => expr.MapFrom(hrOrderResponse => hrOrderResponse.OrderDate));

                // Same-type copy maps for approval and reservation models, used by the mapper to
                // copy one instance onto another.
                cfg.CreateMap<ApprovalModel, ApprovalModel>();
                cfg.CreateMap<FromDates, FromDates>();
                cfg.CreateMap<PossibleDate, PossibleDate>();
                cfg.CreateMap<PossibleResourceReservationsModel, PossibleResourceReservationsModel>();

                // A subordinate is reduced to the base user shape by name; members found only on
                // the subordinate are dropped.
                cfg.CreateMap<SubordinateModel, BaseUserModel>();
                // ReverseMap registers the opposite direction as well, so subscription request and
                // response, and the create and update Covid requests, can each be mapped both ways
                // by matching names.
                cfg.CreateMap<NotificationSubscriptionRequest, NotificationSubscriptionResponse>().ReverseMap();
                cfg.CreateMap<CovidProfileCreateRequest, CovidProfileUpdateRequest>().ReverseMap();
                cfg.CreateMap<BaseUserModel, BaseUserModel>();

                cfg.CreateMap<IdaIdeaItemResponse, IdaIdeaDetailsResponse>();
                // When mapping onto an existing details object, the listed members keep the
                // destination's values, while all other members are overwritten from the source.
                // Mapped into a new object, the listed members stay at their defaults.
                cfg.CreateMap<IdaIdeaDetailsResponse, IdaIdeaDetailsResponse>()
                    .ForMember(detailsDest => detailsDest.Id, expr => expr.Ignore())
                    .ForMember(detailsDest => detailsDest.Author, expr => expr.Ignore())
                    .ForMember(detailsDest => detailsDest.Title, expr => expr.Ignore())
                    .ForMember(detailsDest => detailsDest.PublishedAt, expr => expr.Ignore())
                    .ForMember(detailsDest => detailsDest.Code, expr => expr.Ignore())
                    .ForMember(detailsDest => detailsDest.Status, expr => expr.Ignore())
                    .ForMember(detailsDest => detailsDest.LikesLogins, expr => expr.Ignore())
                    .ForMember(detailsDest => detailsDest.DislikesLogins, expr => expr.Ignore())
                    .ForMember(detailsDest => detailsDest.Tags, expr => expr.Ignore())
                    .ForMember(detailsDest => detailsDest.Comments, expr => expr.Ignore())
                    .ForMember(detailsDest => detailsDest.Views, expr => expr.Ignore())
                    .ForMember(detailsDest => detailsDest.Kind, expr => expr.Ignore());
                cfg.CreateMap<IdaIdeaFilters, IdaIdeaFilters>();
                // ItSystems is copied into ItSystemIDs. FilesToAdd and FileIdsToDelete are not
                // taken from the response and are left at their destination values.
                cfg.CreateMap<IdaIdeaDetailsResponse, IdaIdeaModificationRequest>()
                    .ForMember(req => req.ItSystemIDs, expr => expr.MapFrom(response => response.ItSystems))
                    .ForMember(req => req.FilesToAdd, expr =>expr.Ignore())
                    .ForMember(req => req.FileIdsToDelete, expr => expr.Ignore());

                // The response's Added, Deleted and Approved collections become the model's added,
                // deleted and approved date ranges. All other members map by name.
                cfg.CreateMap<VacationsPlansToApproveDetailsResponse, VacationsPlanModel>()
                    .ForMember(model => model.AddedDatesRanges, expr => expr.MapFrom(response => response.Added))
                    .ForMember(model => model.DeletedDatesRanges, expr => expr.MapFrom(response => response.Deleted))
                    .ForMember(model => model.ApprovedDatesRanges, expr => expr.MapFrom(response => response.Approved));

                // DateFrom and DateTill become Dt_From and Dt_To. Type_ID is a one-letter code:
                // BusinessTrip gives "K", MaternityLeave gives "C", and any other HolidayType,
                // including values added later, falls to "O".
                cfg.CreateMap<HolidayItemResponse, Vacation>()
                    .ForMember(dataModel => dataModel.Dt_From, expr => expr.MapFrom(response => response.DateFrom))
                    .ForMember(dataModel => dataModel.Dt_To, expr => expr.MapFrom(response => response.DateTill))
                    .ForMember(dataModel => dataModel.Type_ID, expr => expr.MapFrom((response, dataModel) => response.Type switch
                    {
                        HolidayType.BusinessTrip => "K",
                        HolidayType.MaternityLeave => "C",
                        _ => "O",
                    }));

                // Image is found by turning ParentId into text and parsing it as CompanyImages. A
                // null ParentId gives null text, TryParse fails and Image is None. Enum.TryParse
                // also accepts numeric text, so a ParentId of 7 becomes the CompanyImages value 7.
                cfg.CreateMap<DepartmentSearchResponse, ImageDepartmentModel>()
                    .ForMember(department => department.Id, expr => expr.MapFrom(searchedModel => searchedModel.DepartmentId))
                    .ForMember(department => department.Alt_Parent_Id, expr => expr.MapFrom(searchedModel => searchedModel.AltParentId))
                    .ForMember(department => department.Name, expr => expr.MapFrom(searchedModel => searchedModel.Name))
                    .ForMember(department => department.Manager_Name, expr => expr.MapFrom(searchedModel => searchedModel.ManagerName))
                    .ForMember(department => department.ParentDepartmentId, expr => expr.MapFrom(searchedModel => searchedModel.ParentId))
                    .ForMember(department => department.Image, expr => expr.MapFrom((searchedModel, department) =>
                    Enum.TryParse(searchedModel.ParentId?.ToString(), out Definitions.Enums.CompanyImages parsed) ? parsed : Definitions.Enums.CompanyImages.None));

                // A copy map for the championship filters and a by-name map from a problem list
                // item to its details response.
                cfg.CreateMap<StupidityChampionshipProblemsFilters, StupidityChampionshipProblemsFilters>();
                cfg.CreateMap<StupidityChampionshipProblemItemResponse, StupidityChampionshipProblemDetailsResponse>();

                // Only the first entry of Phones and of IntPhones is kept. A null list yields null
                // through the explicit check, and an empty list yields the element default through
                // FirstOrDefault. UniqueKey becomes the DAL Id.
                cfg.CreateMap<UserPhoneResponse, UserPhoneDalModel>()
                    .ForMember(phoneDal => phoneDal.Phone, expr => expr.MapFrom(userResponse => userResponse.Phones != null ? userResponse.Phones.FirstOrDefault() : null))
                    .ForMember(phoneDal => phoneDal.Id, expr => expr.MapFrom(userResponse => userResponse.UniqueKey))
                    .ForMember(phoneDal => phoneDal.IntPhone, expr => expr.MapFrom(userResponse => userResponse.IntPhones != null ? userResponse.IntPhones.FirstOrDefault() : null));

                // Flattens the view model: all six stored members are read from its nested
                // EmergencyNewsItem rather than from the view model itself.
                cfg.CreateMap<EmergencyNewsItemViewModel, EmergencyNewsDalModel>()
                   .ForMember(emergencyNewsDal => emergencyNewsDal.NewsId, expr => expr.MapFrom(emergencyNewsItemViewModel => emergencyNewsItemViewModel.EmergencyNewsItem.NewsId))
                   .ForMember(emergencyNewsDal => emergencyNewsDal.Status, expr => expr.MapFrom(emergencyNewsItemViewModel => emergencyNewsItemViewModel.EmergencyNewsItem.Status))
                   .ForMember(emergencyNewsDal => emergencyNewsDal.DateCreated, expr => expr.MapFrom(emergencyNewsItemViewModel => emergencyNewsItemViewModel.EmergencyNewsItem.DateCreated))
                   .ForMember(emergencyNewsDal => emergencyNewsDal.DateUpdated, expr => expr.MapFrom(emergencyNewsItemViewModel => emergencyNewsItemViewModel.EmergencyNewsItem.DateUpdated))
                   .ForMember(emergencyNewsDal => emergencyNewsDal.Title, expr => expr.MapFrom(emergencyNewsItemViewModel => emergencyNewsItemViewModel.EmergencyNewsItem.Title))
                   .ForMember(emergencyNewsDal => emergencyNewsDal.Description, expr => expr.MapFrom(emergencyNewsItemViewModel => emergencyNewsItemViewModel.EmergencyNewsItem.Description));

                // Fills the same six DAL members from the flat response, so emergency news from
                // the service and from the view model end up in one stored shape.
                cfg.CreateMap<EmergencyNewsItemResponse, EmergencyNewsDalModel>()
                       .ForMember(emergencyNewsDal => emergencyNewsDal.NewsId, expr => expr.MapFrom(emergencyNewsItemViewModel => emergencyNewsItemViewModel.NewsId))
                       .ForMember(emergencyNewsDal => emergencyNewsDal.Status, expr => expr.MapFrom(emergencyNewsItemViewModel => emergencyNewsItemViewModel.Status))
                       .ForMember(emergencyNewsDal => emergencyNewsDal.DateCreated, expr => expr.MapFrom(emergencyNewsItemViewModel => emergencyNewsItemViewModel.DateCreated))
                       .ForMember(emergencyNewsDal => emergencyNewsDal.DateUpdated, expr => expr.MapFrom(emergencyNewsItemViewModel => emergencyNewsItemViewModel.DateUpdated))
                       .ForMember(emergencyNewsDal => emergencyNewsDal.Title, expr => expr.MapFrom(emergencyNewsItemViewModel => emergencyNewsItemViewModel.Title))
                       .ForMember(emergencyNewsDal => emergencyNewsDal.Description, expr => expr.MapFrom(emergencyNewsItemViewModel => emergencyNewsItemViewModel.Description));

                // TransferRoutePoint is built through its constructor, with each parameter
                // supplied by name. Locality uses City and falls back to Settlement when City is
                // null, so a settlement-only address still gets a locality.
                cfg.CreateMap<GeoAddress, TransferRoutePoint>()
                    .ForCtorParam("address", expr => expr.MapFrom(geo => geo.Value))
                    .ForCtorParam("locality", expr => expr.MapFrom(geo => geo.City ?? geo.Settlement))
                    .ForCtorParam("region", expr => expr.MapFrom(geo => geo.Region))
                    .ForCtorParam("country", expr => expr.MapFrom(geo => geo.Country))
                    .ForCtorParam("lat", expr => expr.MapFrom(geo => geo.Latitude))
                    .ForCtorParam("lon", expr => expr.MapFrom(geo => geo.Longitude));

                // Copies a route point by calling its constructor again with the six listed
                // values, including the existing GeoPoint.
                cfg.CreateMap<TransferRoutePoint, TransferRoutePoint>()
                    .ForCtorParam("address", expr => expr.MapFrom(point => point.Address))
                    .ForCtorParam("shortAddress", expr => expr.MapFrom(point => point.ShortAddress))
                    .ForCtorParam("locality", expr => expr.MapFrom(point => point.Locality))
                    .ForCtorParam("region", expr => expr.MapFrom(point => point.Region))
                    .ForCtorParam("country", expr => expr.MapFrom(point => point.Country))
                    .ForCtorParam("geopoint", expr => expr.MapFrom(point => point.GeoPoint));

                // Nullable dates use the two-argument resolver form because the ?. operator cannot
                // appear in an expression-tree lambda. A missing UpdateDate or FinishDate stays
                // null. Ids are stored as strings, and IsShown is not taken from the source.
                cfg.CreateMap<StoriesView, StoryViewDalModel>()
                   .ForMember(dalModel => dalModel.PublishDate, expr => expr.MapFrom(response => response.PublishDate.ToLocalTime()))
                   .ForMember(dalModel => dalModel.UpdateDate, expr => expr.MapFrom((response, _) => response.UpdateDate?.ToLocalTime()))
                   .ForMember(dalModel => dalModel.FinishDate, expr => expr.MapFrom((response, _) => response.FinishDate?.ToLocalTime()))
                   .ForMember(dalModel => dalModel.Id, expr => expr.MapFrom(response => $"{response.Id}"))
                   .ForMember(dalModel => dalModel.StoriesViewTimeInSeconds, expr => expr.MapFrom(response => response.StoriesViewTime.Seconds))
                   .ForMember(dalModel => dalModel.StoriesCardId, expr => expr.MapFrom(response => $"{response.StoriesCardId}"))
                   .ForMember(dalModel => dalModel.IsShown, expr => expr.Ignore());

                // Same date and id handling as the story view map. StoriesViews is mapped
                // explicitly onto the card's DAL collection.
                cfg.CreateMap<StoriesCard, StoriesCardDalModel>()
                    .ForMember(dalModel => dalModel.PublishDate, expr => expr.MapFrom(response => response.PublishDate.ToLocalTime()))
                    .ForMember(dalModel => dalModel.UpdateDate, expr => expr.MapFrom((response, _) => response.UpdateDate?.ToLocalTime()))
                    .ForMember(dalModel => dalModel.StoriesViews, expr => expr.MapFrom(response => response.StoriesViews))
                    .ForMember(dalModel => dalModel.Id, expr => expr.MapFrom(response => $"{response.Id}"));
            });
    }
}

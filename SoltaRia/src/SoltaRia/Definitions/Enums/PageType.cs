/*
 * Lists every page the app can navigate to, one member per page, with values numbered by position
 * from None = 0. Some HR-service pages, the shield page and the chat-bot page carry a
 * DescriptionAttribute title, which is why System.ComponentModel is imported. A closing block of
 * aliases reuses the values of earlier members, so several names can stand for one page. Because
 * these aliases share values, code that turns a value back into a name can get an alias instead of
 * the page's own name.
 */
using System.ComponentModel;

namespace SoltaRia.Definitions.Enums
{
    /// <summary>
    /// Identifies each navigable page. Values are implicit and follow declaration order (None = 0,
    /// RequestCreatedSuccessPage = 1, and so on), so inserting or reordering a member renumbers
    /// every later one. Add new pages at the end if the numbers are ever stored or compared.
    /// </summary>
    public enum PageType
    {
        /// <summary>
        /// None is 0, which is also the value of an unset PageType field.
        /// </summary>
        None,
        /// <summary>
        /// Each member without an initializer is one more than the member before it. Attribute
        /// lines are not counted. So HRServices is 56, AskHrPage 57, ShieldPage 109 and
        /// TeleportOrderDetailsPage 200, giving 201 distinct page values from 0 to 200.
        /// </summary>
        RequestCreatedSuccessPage,
        ShowAllListPage,
        FullPageEditorPage,
        TitleDescriptionPage,
        WebViewPage,
        WebAuthenticationPage,
        RateAppPage,
        EntryDialogPage,
        FiltersDialogPage,
        TitleDescriptionDialogPage,
        ImagedDialogPage,
        PeriodicCalendarDialogPage,
        CalendarDialogPage,
        CalendarPage,
        ModernPicker,
        LoginInputPage,
        CodePage,
        NewsPage,
        DiscountsPage,
        NewsDetailsPage,
        EditCommentPage,
        SeriesVideoPage,
        Home,
        HomeSettings,
        FeedPage,
        DirectoryPage,
        SubDirectoryPage,
        EmployeeDetailsPage,
        SendContactPage,
        ServicesPage,
        MyRequestListPage,
        ApprovalsPage,
        ApprovalsDetailPage,
        ApprovalDetailInfoPage,
        BpmVacationsPlanApprovalPage,
        BpmVacationsPlanApprovalCalendarPage,
        TemplateListPage,
        NewRequestPage,
        QRScannerPage,
        RequestDetailPage,
        CoworkingPage,
        CoworkingSearchPage,
        CoworkingSearchResultsPage,
        CoworkingReservation,
        CoworkingReservationInfo,
        CoworkingScheme,
        CompliancePage,
        ComplianceHelpOnePage,
        ComplianceHelpTwoPage,
        ComplianceDirectoryOnePage,
        ComplianceDirectoryTwoPage,
        ComplianceTrainingPage,
        CompliancePresidentSpeechPage,
        ComplianceEventDetailsPage,
        ComplianceComicsPage,
        HRServices,
        /// <summary>
        /// Description holds the Russian title for the page. Members without the attribute have no
        /// title to read from it.
        /// </summary>
        [Description("Спроси HR")]
        AskHrPage,
        /// <summary>
        /// A title is read from the field that has the attribute. No alias below shares a value
        /// with a titled member, so going from a value to its name and then to its Description is
        /// unambiguous for these pages.
        /// </summary>
        [Description("Справка 2-НДФЛ")]
        NDFL,
        [Description("Информация о ДМС")]
        HealthInsurance,
        /// <summary>
        /// This member has no Description, unlike HealthInsurance above, so the two do not share a
        /// title.
        /// </summary>
        HealthInsuranceUnavailable,
        [Description("Регистрация больничного листа")]
        SickLeave,
        [Description("Расчетный лист")]
        PaySheet,
        [Description("Справка с места работы")]
        CertificateOfEmployment,
        [Description("Запись на тестирование COVID-19 (ПЦР)")]
        CovidPCRMainPage,
        [Description("Запись на тестирование COVID-19 (Антитела IgG)")]
        CovidAntibodyMainPage,
        /// <summary>
        /// Only the two COVID main pages above carry titles. The profile and registrations pages
        /// that follow have none.
        /// </summary>
        CovidProfilePage,
        CovidAvailableRegistrationsPage,
        RemedyPage,
        RemedyDetailsPage,
        RemedyEditorActionPage,
        RemedyEntitiesListPage,
        RemedyPickerActionPage,
        RemedyCommentsPage,
        ProfilePage,
        QRPage,
        FavoritePage,
        CarouselPage,
        FeedbackPage,
        ProfileSettingsPage,
        CallIdentifierPage,
        PhotoPage,
        NewsNotificationsSettingsPage,
        ToDoListNotificationsSettingsPage,
        AboutApp,
        SettingsListPage,
        MyVacationsPage,
        EmployeesVacationsPage,
        EmployeesVacationsEditListPage,
        HotlinePage,
        HotlinePickerPage,
        DocumentViewPage,
        DocumentsPage,
        PapersPage,
        OnBoardingFolderPage,
        UpdatePage,
        EquipmentPage,
        EquipmentDetailsPage,
        ReportsPage,
        ReportsAuthorPage,
        ReportsDetailsPage,
        ReportCreatePage,
        ToDoListPage,
        ToDoListCreateIssuePage,
        ToDoListEditIssuePage,
        ToDoListViewIssuePage,
        ToDoListViewReportPage,
        ToDoListCreateReportPage,
        ToDoListColleaguePage,
        /// <summary>
        /// A Description applies only to the member directly below it. Here ShieldPage gets the
        /// title and IdaMainPage gets none, so moving an attribute line moves the title to another
        /// page.
        /// </summary>
        [Description("S.H.I.E.L.D")]
        ShieldPage,
        IdaMainPage,
        IdaBankOfIdeasPage,
        IdaIdeaPage,
        IdaBankOfIdeasFiltersPage,
        IdaMyIdeasPage,
        IdaNewsPage,
        IdaAttachFilesToIdeaPage,
        IdaIdeaCreateEntryPage,
        IdaIdeaCreatePage,
        IdaIdeaUniquenessCheckPage,
        IdaFaqsPage,
        IdaAskFaqPage,
        UgSearchDocumentPackagesPage,
        UgSearchResultsPage,
        UgDocumentPackageDetailsPage,
        UgBlockHistoryDetailsPage,
        UgDeleteDocumentPackagePage,
        UgUnblockDocumentPackagePage,
        UgFeedbackPage,
        UgPackagesPage,
        UgSelectVendorPage,
        UgSelectContractPage,
        UgPackageCreatePage,
        [Description("Чат-бот")]
        HelpDeskChatBotPage,
        StupidityChampionshipMainPage,
        StupidityChampionshipUniquenessCheckPage,
        StupidityChampionshipProblemCreatePage,
        StupidityChampionshipProblemsPage,
        StupidityChampionshipProblemsFiltersPage,
        StupidityChampionshipProblemDetailsPage,
        LikePopupDialogPage,
        EasterEggsPage,
        MyDutiesPage,
        BusinessTrips,
        BusinessTripsFilters,
        BusinessTripDetails,
        BusinessTripReportFiles,
        BusinessTripCoordination,
        Vacations,
        Print,
        PrintFileUpload,
        PrintHelp,
        PrintQrScanner,
        Karma,
        KarmaPoll,
        KarmaAddEmployee,
        KarmaReadme,
        AuraReadme,
        AuraSettings,
        ServiceDesk,
        ServiceDeskSection,
        ServiceDeskService,
        ServiceDeskBlueprint,
        ServiceDeskFavourite,
        ServiceDeskAllApplications,
        ServiceDeskApplicationApprovementAndExecution,
        ServiceDeskApplicationTaskWorkLog,
        ServiceDeskApplicationFiltersPage,
        ServiceDeskApplicationDetail,
        Birthdays,
        EmployeeCollectionEdit,
        TransferOrdersPage,
        TransferOrderDetailsPage,
        TransferCreateOrder,
        TransferSummaryOrder,
        TransferOrderFilterPage,
        RemedyTbMassIncidents,
        RemedyTbIncidentDetails,
        RemedyTbMassIncidentFilters,
        RemedyTbCommentDetails,
        RemedyTbComments,
        RemedyTbSingleIncidentDetails,
        RemedyTbSingleIncidentFilters,
        PushNotifications,
        PushNotificationDetails,
        PushNotificationSettings,
        CanteenDetails,
        Canteens,
        CanteensAuth,
        Stories,
        GlobalSearch,
        CorporateUniversityNews,
        StaticPages,
        CoworkingMyCars,
        CoworkingAddCarPage,
        ObraNex,
        PpInfoFavourites,
        PpInfoProductDetails,
        TeleportOrders,
        TeleportCreateOrder,
        /// <summary>
        /// A trailing comma is allowed after the last member, so new pages can be appended below
        /// it.
        /// </summary>
        TeleportOrderDetailsPage,

        // Other names the view models use for the pages above; each has the value of the page it
        // opens, so it reaches the page registered under that key.

        ShowAll = ShowAllListPage,

        /// <summary>
        /// ShowAll, ShowAllPage and ShowAllFromFirstToSecond all equal ShowAllListPage, which is 2.
        /// When several names share a value, Enum.ToString and Enum.GetName may return any one of
        /// them. Compare values, not names.
        /// </summary>
        ShowAllPage = ShowAllListPage,

        ShowAllFromFirstToSecond = ShowAllListPage,

        /// <summary>
        /// ApprovalDetails is 33, the same as ApprovalsDetailPage. A switch cannot have case labels
        /// for both names, because the compiler reports them as duplicates.
        /// </summary>
        ApprovalDetails = ApprovalsDetailPage,

        VacationScheduleApproveDetails = BpmVacationsPlanApprovalPage,

        IdaCreateIdeaAttachedFilesPage = IdaAttachFilesToIdeaPage,

        IdaCreateIdeaCommonForAllActivitiesPage = IdaIdeaCreateEntryPage,

        /// <summary>
        /// KarmaPollOrEditPage equals KarmaPoll, which is 154. Navigating with either name reaches
        /// the same page.
        /// </summary>
        KarmaPollOrEditPage = KarmaPoll,

        LikePopupDialog = LikePopupDialogPage,

        NewRequest = NewRequestPage,

        NewsNotificationsSettings = NewsNotificationsSettingsPage,

        ToDoListNotificationsSettings = ToDoListNotificationsSettingsPage,

        ToDoListIssuePage = ToDoListEditIssuePage,

        ToDoListClosedIssuePage = ToDoListViewIssuePage,

        ToDoListColleagueIssuePage = ToDoListEditIssuePage,

        ToDoListColleagueViewIssuePage = ToDoListViewIssuePage,

        /// <summary>
        /// TransferSummaryOrderPage is 174. A member declared after it without an initializer would
        /// get 175, which is already TransferOrderFilterPage. Add new pages above the alias block,
        /// after TeleportOrderDetailsPage, so they continue from 200.
        /// </summary>
        TransferSummaryOrderPage = TransferSummaryOrder,
    }
}

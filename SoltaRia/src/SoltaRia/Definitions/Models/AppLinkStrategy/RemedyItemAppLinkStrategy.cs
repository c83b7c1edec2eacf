/*
 * Opens a remedy task or incident from either a link to the fixed intranet host with
 * service=remedy, a type and an id, or a tapped push notification. Both routes build a
 * RemedyVmLink and pass its entity type and search text to the shared open-remedy strategy. When
 * that strategy reports Error, OnFailAsync shows the remedy page with the same link. The fail
 * parameter methods supply that same link to the fail actions. The push route marks the
 * notification read before anything else.
 */
using DataModel.Definitions.Extensions;
using DataModel.Enums.Push;
using DataModel.Enums.Remedy;
using DataModel.Push;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Models.CommonStrategies.Remedy;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.DataProvider.Interfaces;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace SoltaRia.Definitions.Models.AppLinkStrategy
{
    public class RemedyItemAppLinkStrategy : BaseAppLinkStrategy, IPushNotificationStrategy
    {
        private const string TYPE = "type";
        private const string ID = "id";

        private readonly IPushNotificationsLogDataProvider _pushNotificationsLogDataProvider;
        private readonly IOpenRemedyItemStrategy _openRemedyItemStrategy;
        private readonly INavigationService _navigationService;

        public RemedyItemAppLinkStrategy(
            IPushNotificationsLogDataProvider pushNotificationsLogDataProvider,
            IOpenRemedyItemStrategy openRemedyItemStrategy,
            INavigationService navigationService)
        {
           _pushNotificationsLogDataProvider = pushNotificationsLogDataProvider;
           _openRemedyItemStrategy = openRemedyItemStrategy;
           _navigationService = navigationService;
        }

        public PushNotificationTapActionType TapAction => PushNotificationTapActionType.OpenRemedyEntity;

        /// <summary>
        /// Both fail actions expect the RemedyVmLink from the matching fail parameter method; any
        /// other object arrives as null through the as cast.
        /// </summary>
        public Func<object, Task> OnPushFailAction => param => OnFailAsync(param as RemedyVmLink);
        public override Func<object, Task> OnAppLinkFailAction => param => OnFailAsync(param as RemedyVmLink);

        public object GetPushFailParameter(PushNotificationData data)
        {
            if (!TryGetVmLink(data, out RemedyVmLink vmLink))
                return null;

            return vmLink;
        }

        public override object GetAppLinkFailParameter(Uri uri)
        {
            if (!TryGetVmLink(uri, out RemedyVmLink vmLink))
                return null;

            return vmLink;
        }

        /// <summary>
        /// type is limited to Task or Incident, and id is one or more word characters ending the
        /// string, as in type=Incident&amp;id=inc42.
        /// </summary>
        public override string Pattern => @"^(http|https):\/\/intranet.example\/\?service=remedy&type=(?<type>(Task|Incident))&id=(?<id>(\w+))$";

        public override async Task<AppLinkStrategyExecutionResult> ExecuteAsync(Uri uri)
        {
            if (!TryGetVmLink(uri, out RemedyVmLink vmLink))
                return CheckVersion();

            var result = await _openRemedyItemStrategy.ExecuteAsync(vmLink.RemedyEntityType, vmLink.SearchText);
            switch (result.Status)
            {
                case CommonStrategyExecutionStatus.Error:
                    return await OnErrorAsync();
                case CommonStrategyExecutionStatus.Success:
                    return Success();
                // Any status other than Error or Success throws rather than being treated as
                // either.
                default:
                    throw new NotSupportedException("Not supported type of CommonStrategyExecutionStatus.");
            }

            async Task<AppLinkStrategyExecutionResult> OnErrorAsync()
            {
                await OnFailAsync(vmLink);
                return CheckVersion();
            }
        }

        public async Task ExecuteAsync(PushNotificationData data)
        {
            // Marking read comes first, so the notification counts as read even when the id is
            // missing and the next step throws.
            await _pushNotificationsLogDataProvider.ReadNotificationAsync(data.Id);

            if (!TryGetVmLink(data, out RemedyVmLink vmLink))
                throw new NotSupportedException("Not supported type of RemedyEntityType.");

            var result = await _openRemedyItemStrategy.ExecuteAsync(vmLink.RemedyEntityType, vmLink.SearchText);
            switch (result.Status)
            {
                case CommonStrategyExecutionStatus.Error:
                    await OnFailAsync(vmLink);
                    return;

                case CommonStrategyExecutionStatus.Success:
                    return;

                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        private static bool TryGetEntityId(PushNotificationData data, out string id)
        {
            if (data.Data.TryGetValue(ID, out var tmpId))
            {
                id = tmpId;
                return true;
            }

            id = null;
            return false;
        }

        private Task OnFailAsync(RemedyVmLink vmLink)
        {
            var currentPageVm = _navigationService.GetCurrentPage()?.BindingContext as PageVM;
            // If the remedy page is already current, it is re-prepared with the new link instead
            // of pushing another copy.
            if (currentPageVm == null || currentPageVm.PageTypeValue != PageType.RemedyPage)
                return _navigationService.NavigateAsync(PageType.RemedyPage, vmLink, true, true);

            currentPageVm.Prepare(vmLink);
            return Task.CompletedTask;
        }

        private bool TryGetVmLink(Uri uri, out RemedyVmLink vmLink)
        {
            if (!CanExecute(uri, out Match match) || 
                !Enum.TryParse(match.Groups[TYPE].Value, true, out RemedyEntityType remedyEntityType))
            {
                vmLink = null;
                return false;
            }

            // The id is upper-cased for the search text, so id=inc42 searches for INC42. The type
            // group is parsed ignoring case.
            vmLink = new RemedyVmLink
            {
                RemedyEntityType = remedyEntityType,
                SearchText = match.Groups[ID].Value?.ToUpper()
            };

            return true;
        }

        private bool TryGetVmLink(PushNotificationData data, out RemedyVmLink vmLink)
        {
            vmLink = null;
            // A notification without an id throws rather than returning false, so this overload
            // never yields false.
            if (!TryGetEntityId(data, out var id))
                throw new KeyNotFoundException("Not found remedy data value for key: id");

            // The entity type is derived from the id itself, and the id is used as search text
            // without upper-casing, unlike the link route.
            vmLink = new RemedyVmLink
            {
                RemedyEntityType = RemedyResponseExtension.GetEntityType(id),
                SearchText = id
            };

            return true;
        }
    }
}

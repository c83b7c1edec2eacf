/*
 * Declares the contract for a cache of phone-number lookups that is refreshed from a remote
 * source, with access checks, update events and a query for the last update time. The two static
 * time spans, one hour and one day by default, are shared by all implementations and serve as the
 * windows for incremental and full refreshes. Only implementing types can set them, as
 * UpdateConstants does.
 */
using SoltaRia.Definitions.DalModels;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DataModel.Responses.MobileApplicationConfig;

namespace SoltaRia.Services.DataProvider.Interfaces
{
    public interface IUserPhoneDataProvider
    {
        UserPhoneDalModel GetUserInfoByPhone(string phone);

        UserPhoneDalModel GetUserInfoByIntPhone(string intPhone);

        Task<bool> CheckAndUpdateAsync(CancellationToken token);

        IEnumerable<UserPhoneDalModel> GetAllUsersInfo();

        event Action<bool> OnUpdateStatusChanged;

        Task<bool> UpdateUsersPhonesAsync(CancellationToken token, DateTime? startUpdateDate = null);

        DateTime? GetLastUpdateDate();

        bool HaveAccessToData { get; }

        event Action<bool> OnUpdateAccessStatus;

        bool IsDataUpdating { get; }
        void UpdateConstants(UserPhoneDbConfig config);
        public static TimeSpan IncrementUpdateExpire { get; protected set; } = TimeSpan.FromHours(1);
        bool IsFullUpdateExpired { get; }
        public static TimeSpan FullUpdateExpire { get; protected set; } = TimeSpan.FromDays(1);
    }
}

/*
 * Contract for fetching user phone records, given an optional start update date and a cancellation
 * token.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DataModel.Responses.MobileApplication;

namespace TalvoNex.Core.Logic.Interfaces
{
    public interface IUserPhoneLogic
    {
        Task<IEnumerable<UserPhoneResponse>> GetUsersPhonesAsync(DateTime? startUpdateDate, CancellationToken token);
    }
}

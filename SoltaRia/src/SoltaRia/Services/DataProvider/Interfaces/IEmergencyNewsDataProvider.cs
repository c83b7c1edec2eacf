/*
 * FilterAsync turns emergency news responses into item view models, keeping only those that pass
 * its filter. RemoveAsync drops a single item.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DataModel.Responses.News;
using SoltaRia.ViewModels.News.Items;

namespace SoltaRia.Services.DataProvider.Interfaces
{
    public interface IEmergencyNewsDataProvider
    {
        Task<IEnumerable<EmergencyNewsItemViewModel>> FilterAsync(IEnumerable<EmergencyNewsItemResponse> emergencyNews);
        Task RemoveAsync(EmergencyNewsItemViewModel emergencyNews);
    }
}

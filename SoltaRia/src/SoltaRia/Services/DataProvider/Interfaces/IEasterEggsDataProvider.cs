/*
 * Local store of easter eggs. TryUpdateEasterEggsAsync takes server response items and reports
 * success as a bool. GetEasterEggsAsync returns the stored eggs for one activation type.
 * MarkEasterEggAsShown and DeleteEasterEggs work synchronously.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using SoltaRia.Definitions.DalModels;
using DataModel.Enums.EasterEggs;
using DataModel.Responses.EasterEggs;

namespace SoltaRia.Services.DataProvider.Interfaces
{
    public interface IEasterEggsDataProvider
    {
        void DeleteEasterEggs();

        Task<bool> TryUpdateEasterEggsAsync(IEnumerable<EasterEggItemResponse> responseEggs, CancellationToken token = default);

        Task<IEnumerable<EasterEggDalModel>> GetEasterEggsAsync(EasterEggActivationType activationType);

        void MarkEasterEggAsShown(EasterEggDalModel easterEgg);
    }
}

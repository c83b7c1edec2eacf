using System.Threading.Tasks;
using SoltaRia.Definitions.DalModels;

namespace SoltaRia.Services.Interfaces
{
    /// <summary>
    /// Определяет политику последующих попыток отображения пасхалок,
    /// если выполнялись критерии отображения, но условия не соответствовали.
    /// </summary>
    public interface IEasterEggsRetryPolicy
    {
        /// <summary>
        /// true means showing the egg should be tried again.
        /// </summary>
        Task<bool> ShouldRetryShowAsync(EasterEggDalModel egg);
    }
}

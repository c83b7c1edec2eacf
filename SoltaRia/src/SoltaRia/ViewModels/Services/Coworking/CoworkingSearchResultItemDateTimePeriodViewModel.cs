using System.Windows.Input;
using SoltaRia.Definitions.Models;

namespace SoltaRia.ViewModels.Services.Coworking
{
    using DataModel = global::DataModel.Coworking;

    /// <summary>
    /// ViewModel с примерным временем бронирования
    /// </summary>
    public class CoworkingSearchResultItemDateTimePeriodViewModel : BaseViewModel
    {
        /// <summary>
        /// <inheritdoc cref="DateTimePeriodViewModel.DateTimePeriod"/>
        /// </summary>
        public DateTimePeriodModel DateTimePeriod { get; }

        /// <summary>
        /// <inheritdoc cref="ICommand"/> для нажатия на элемент
        /// </summary>
        /// <example>
        ///     Не нулл-безопасен. Т.е. закидыванием класса не из экземпляра, можно словить ошибку - если свойство <see cref="ICommand"/> будет нулл
        /// </example>
        public ICommand PossibleTimeTapCommand { get; set; }

        /// <summary>
        /// The period is fixed at construction. PossibleTimeTapCommand is assigned later by the
        /// owning item, so it stays null until then.
        /// </summary>
        public CoworkingSearchResultItemDateTimePeriodViewModel(DateTimePeriodModel dateTimePeriod)
        {
            DateTimePeriod = dateTimePeriod;
        }
    }
}

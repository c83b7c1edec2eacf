namespace SoltaRia.Definitions.Attributes
{
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using SoltaRia.ViewModels.Common;

    /// <summary>
    /// Проверяет наличие выбранных значений в выпадающем списке с возможнотью множественного выбора значений.
    /// </summary>
    public class AnySelectedValuesInPickerMultiValueFieldAttribute : ValidationAttribute
    {
        /// <summary>
        /// Проверяет выбрано ли хотя бы одно значение в выпадающем списке с возможнотью множественного выбора значений.
        /// </summary>
        /// <param name="value">объект для проверки</param>
        /// <returns>да, если хотя бы одно значение выбрано в списке.</returns>
        public override bool IsValid(object value)
        {
            // Any other type, including null, fails validation.
            if (!(value is PickerMultiValueFieldViewModel pickerWithManyValues))
            {
                return false;
            }

            // A null SelectedValues gives null here, and the comparison with true then treats it
            // the same as an empty selection: invalid.
            bool? anyValuesChecked = pickerWithManyValues.SelectedValues?.Any();
            return anyValuesChecked == true;
        }
    }
}

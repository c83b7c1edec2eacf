namespace SoltaRia.Definitions.Extensions
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;

    using DataModel.HelpDesk;

    using SoltaRia.Definitions.Enums;

    /// <summary>
    /// Указывает расширяющие методы для <see cref="System.Enum"/>.
    /// </summary>
    public static class EnumExtension
    {
        /// <summary>
        /// Возвращает запрошенный атрибут элемента enum при его наличии.
        /// </summary>
        /// <typeparam name="TAttribute">Тип атрибута, по которому мы должны отфильтровать результаты.</typeparam>
        /// <param name="value">Значение перечисления.</param>
        /// <returns> Запрошенный атрибут, если поиск был успешным, и ноль, если поиск провалился. </returns>
        public static TAttribute GetAttribute<TAttribute>(this Enum value)
            where TAttribute : Attribute
        {
            // Returns null when the value has no named member, for example a combined flags value
            // or an undefined number, or when the attribute is absent. Inherited attributes are
            // not searched.
            return value.GetType()
                .GetMember(value.ToString()).FirstOrDefault()?
                .GetCustomAttributes(typeof(TAttribute), false).FirstOrDefault() as TAttribute;
        }

        /// <summary>
        /// Проверить, вычисляется ли указанное значение флага в текущем экземпляре перечисления.
        /// </summary>
        /// <param name="enumValue">Значение перечисления.</param>
        /// <typeparam name="TEnum">Тип перечисления.</typeparam>
        /// <returns>Перечисление типа TEnum.</returns>
        public static IEnumerable<TEnum> GetFlags<TEnum>(this Enum enumValue)
            where TEnum : Enum
        {
            // Every defined value whose bits are all set is returned, including a zero-valued
            // member, because HasFlag(0) is always true.
            foreach (TEnum value in Enum.GetValues(enumValue.GetType()))
            {
                if (enumValue.HasFlag(value))
                {
                    yield return value;
                }
            }
        }

        /// <summary>
        /// Преобразует тип поля из шаблона с Helpdesk на тип поля для приложения.
        /// </summary>
        /// <param name="field">Тип поля из HelpDesk.</param>
        /// <returns>Тип поля для Android нового запроса <see cref="NewRequestFieldType"/>.</returns>
        public static NewRequestFieldType GetFieldType(this TemplateField field)
        {
            // Any null along the chain, or an id not listed here, gives Entry, so unknown field
            // types are shown as plain text input.
            switch (field?.Field?.Type?.Id)
            {
                case 2:
                    return NewRequestFieldType.Editor;

                // Two type ids share the checkbox control.
                case 4:
                case 1014:
                    return NewRequestFieldType.Checkbox;

                case 5:
                    return NewRequestFieldType.DatePicker;

                // Two type ids share the picker control.
                case 7:
                case 13:
                    return NewRequestFieldType.Picker;

                case 8:
                    return NewRequestFieldType.Autocomplete;

                case 9:
                    return NewRequestFieldType.Multiselect;

                case 12:
                    return NewRequestFieldType.File;

                case 1019:
                    return NewRequestFieldType.Popup;

                case 2024:
                    return NewRequestFieldType.Boss;

                case 2026:
                    return NewRequestFieldType.DepartmentManager;

                case 2027:
                    return NewRequestFieldType.UserMainDepartment;

                case 2030:
                    return NewRequestFieldType.ContactInformation;

                case 2032:
                    return NewRequestFieldType.BossWithoutChange;

                case 2109:
                    return NewRequestFieldType.UserDepartment;

                case 5001:
                    return NewRequestFieldType.QR;

                default:
                    return NewRequestFieldType.Entry;
            }
        }
    }
}

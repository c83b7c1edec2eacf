namespace SoltaRia.Definitions.Extensions
{
    using System.Collections.Generic;
    using System.Linq;

    using DataModel.HelpDesk;

    /// <summary>
    /// Указывает расширяющие методы для <see cref="TemplateField"/>.
    /// </summary>
    public static class TemplateModelExtension
    {
        /// <summary>
        /// Получить массив строк из примера.
        /// </summary>
        /// <param name="example">Пример, значения которые не редактируются пользователем.</param>
        /// <returns>Массив строк.</returns>
        public static IEnumerable<string> GetCollectionFromExample(this string example)
        {
            // Example values are one item per line.
            return example.GetCollectionFromStringWithSeparator('\n');
        }

        /// <summary>
        /// Получить массив строк из значения.
        /// </summary>
        /// <param name="value">Значения которые пользователь заполнил в форме.</param>
        /// <returns>Массив строк.</returns>
        public static IEnumerable<string> GetCollectionFromValue(this string value)
        {
            // Values entered by the user are separated by '©': "a©b" gives {"a","b"}.
            return value.GetCollectionFromStringWithSeparator('©');
        }

        /// <summary>
        /// Получить идентификатор поля из условия отображения поля.
        /// </summary>
        /// <param name="ruleVisibleItem">Условие показа поля.</param>
        /// <returns>Идентификатор поля.</returns>
        public static string GetFieldGuidFromRuleVisibleItem(this RuleVisibleItem ruleVisibleItem)
        {
            // FieldId may hold several comma-separated parts; only the first is taken as the field
            // id.
            return ruleVisibleItem?.FieldId?.Split(',')?.FirstOrDefault();
        }

        /// <summary>
        /// Получить массив строк из строки с указанием разделителя.
        /// </summary>
        /// <param name="values">Строки с разделителями.</param>
        /// <param name="separator">Разделитель строк.</param>
        /// <returns>Массив строк.</returns>
        private static IEnumerable<string> GetCollectionFromStringWithSeparator(this string values, char separator)
        {
            // Null or empty input returns null, not an empty sequence, so callers must check for
            // null.
            return string.IsNullOrEmpty(values) ? null : values.Split(separator);
        }
    }
}

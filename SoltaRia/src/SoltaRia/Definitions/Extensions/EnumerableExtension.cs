namespace SoltaRia.Definitions.Extensions
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    /// <summary>
    /// Указывает расширяющие методы для <see cref="IEnumerable{T}"/>.
    /// </summary>
    public static class EnumerableExtension
    {
        /// <summary>
        /// Определяет индекс элемента в списке. Если элемент не найден в списке, то будет использоваться значение по умолчанию.
        /// </summary>
        /// <typeparam name="TSource">Тип источника данных.</typeparam>
        /// <param name="list">Список элементов.</param>
        /// <param name="value">Элемент в списке список.</param>
        /// <param name="defaultValue">Значение по умолчанию, если элемент не найден в списке.</param>
        /// <returns>Индекс элемента в списке. Если элемент не найден, то будет использоваться значение по умолчанию.</returns>
        public static int IndexOfOrDefault<TSource>(this IList<TSource> list, TSource value, int defaultValue = 0)
        {
            // IList.IndexOf returns -1 when the value is missing; that is the only case that is
            // replaced.
            var index = list.IndexOf(value);
            // With the default of 0, a missing value and a value at index 0 give the same result.
            return index != -1 ? index : defaultValue;
        }

        /// <summary>
        /// Соединить массив строк в одну строку и расставить между ними запятые, где надо.
        /// </summary>
        /// <param name="values">Массив значений.</param>
        /// <returns>Строка из массива значений.</returns>
        public static string FormatUserFriendly(this IEnumerable<string> values)
        {
            // The sequence is enumerated once into an array, because the array overload needs the
            // length to find the last item.
            var oArray = values.ToArray();
            return FormatUserFriendly(oArray);
        }

        /// <summary>
        /// Соединить массив строк в одну строку и расставить между ними запятые, где надо.
        /// </summary>
        /// <param name="values">Массив значений.</param>
        /// <returns>Строка из массива значений.</returns>
        public static string FormatUserFriendly(this string[] values)
        {
            var result = new StringBuilder();
            // Items are joined with ", " and the last one with " и ": {"a","b","c"} gives "a, b и
            // c", {"a"} gives "a", and an empty array gives "".
            for (var i = 0; i < values.Length; i++)
            {
                result.Append(
                    i == 0
                        ? values[i]
                        : i == values.Length - 1
                            ? $" и {values[i]}"
                            : $", {values[i]}");
            }

            return result.ToString();
        }
    }
}

namespace SoltaRia.Definitions.Extensions
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using TalvoNex.Extensions;

    /// <summary>
    /// Указывает расширяющие методы для значения типов <see cref="string"/> и <see cref="IEnumerable{TValue}"/>.
    /// </summary>
    public static class ThenExtension
    {
        /// <summary>
        /// Привести дальнейший код к запуску при определенном значении некоторой переменной.
        /// </summary>
        /// <param name="in">Входное значение.</param>
        /// <param name="action">Действие, вызуемое если входное значение не пустое.</param>
        public static void ThenIfNotEmpty(this string @in, Action<string> action)
        {
            // Whitespace-only strings count as empty here, so the action is not run for them.
            if (string.IsNullOrWhiteSpace(@in)) return;
            @in.Then(action);
        }

        /// <summary>
        /// Привести дальнейший код к запуску при определенном значении некоторой переменной.
        /// </summary>
        /// <typeparam name="TValue">Тип входящего значения.</typeparam>
        /// <param name="in">Входное значение.</param>
        /// <param name="action">Действие, вызуемое если входное значение не пустое.</param>
        public static void ThenIfNotEmpty<TValue>(this IEnumerable<TValue> @in, Action<IEnumerable<TValue>> action)
        {
            // A null or empty sequence skips the action. A lazy sequence is enumerated once by Any
            // and again by the action.
            if (@in?.Any() != true) return;
            @in.Then(action);
        }
    }
}

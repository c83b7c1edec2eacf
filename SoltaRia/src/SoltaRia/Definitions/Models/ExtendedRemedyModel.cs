/*
 * Adds computed flags to a service-desk request response: PriorityType turns the Russian priority
 * text into an enum, IsClosed checks two specific StateId values, and IsExpired is true when a
 * deadline is set, is less than 12 hours away or already past, and the request is not closed.
 */
using DataModel.Enums.Remedy;
using DataModel.Responses.Remedy;
using System;

namespace SoltaRia.Definitions.Models
{
    /// <summary>
    /// Обращение с дополнительными вычисляемыми свойствами
    /// </summary>
    public class ExtendedRemedyModel : RemedyResponse
    {
        /// <summary>
        /// Приоритет обращения
        /// </summary>
        public RemedyPriorityType PriorityType
        {
            get
            {
                // Matches the exact priority text, so any other text, including null or a
                // different case, falls through to Low.
                switch (Priority)
                {
                    case "Низкий":
                        return RemedyPriorityType.Low;
                    case "Средний":
                        return RemedyPriorityType.Medium;
                    case "Высокий":
                        return RemedyPriorityType.High;
                    case "Критический":
                        return RemedyPriorityType.Highest;
                    case "Массовый":
                        return RemedyPriorityType.Mass;
                    default:
                        // Unknown priorities are treated as the lowest level rather than causing
                        // an error.
                        return RemedyPriorityType.Low;
                }
            }
        }

        /// <summary>
        /// Флаг закрытого обращения
        /// </summary>
        public bool IsClosed => StateId == 6000 || StateId == 5;

        /// <summary>
        /// Флаг просроченного обращения
        /// </summary>
        public bool IsExpired => Deadline != DateTime.MinValue && Deadline - DateTime.Now < TimeSpan.FromHours(12) && !IsClosed;
    }
}

/*
 * Shows a request as titled rows. GetProperties reads each public property by reflection, takes
 * its Display name as the title and turns its value into text through FormatValue. Rows whose text
 * is null, empty or whitespace are dropped, so unset fields never show.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;

namespace SoltaRia.Definitions.Models
{
    /// <summary>
    /// The request fields shown on the details page; dates are in local time. Each property's
    /// Display name is the row title.
    /// </summary>
    public class RequestPresentationModel
    {
        /// <summary>
        /// GetProperties uses each Display Name as the row title; a property without the attribute
        /// falls back to its own property name.
        /// </summary>
        [Display(Name = "Номер запроса")]
        public string RemedyID { get; set; }

        [Display(Name = "Статус")]
        public string StatusName { get; set; }

        /// <summary>
        /// The date properties are not nullable, so an unset date holds DateTime's default value;
        /// FormatValue turns that into null so the row is dropped.
        /// </summary>
        [Display(Name = "Дата создания")]
        public DateTime Created { get; set; }

        [Display(Name = "Автор")]
        public string Author_Name { get; set; }

        [Display(Name = "Информационная система")]
        public string InfoSystem_Name { get; set; }

        [Display(Name = "Роль")]
        public string InfoSystemRole_Name { get; set; }

        [Display(Name = "Описание")]
        public string Description { get; set; }

        [Display(Name = "Подробное описание")]
        public string RDescriptionDetail { get; set; }

        [Display(Name = "Комментарии согласующих")]
        public string ApproversComments { get; set; }

        [Display(Name = "Решение")]
        public string RDecision { get; set; }

        [Display(Name = "Дата решения")]
        public DateTime RDateDecision { get; set; }

        [Display(Name = "Срок исполнения")]
        public DateTime RDueDate { get; set; }

        /// <summary>
        /// Title and text of every filled field, in declaration order; unset dates are left out.
        /// </summary>
        public IEnumerable<KeyValuePair<string, string>> GetProperties() =>
            GetType().GetProperties()
                .Select(property => new KeyValuePair<string, string>(
                    property.GetCustomAttribute<DisplayAttribute>()?.Name ?? property.Name,
                    FormatValue(property.GetValue(this))))
                .Where(pair => !string.IsNullOrWhiteSpace(pair.Value));

        /// <summary>
        /// A default DateTime gives null and is filtered out, so it never shows as year 1. Other
        /// dates use day, month, four-digit year, then 24-hour time. Any other value uses its
        /// ToString, and null stays null.
        /// </summary>
        private static string FormatValue(object value) => value switch
        {
            DateTime date when date == default => null,
            DateTime date => date.ToString("dd.MM.yyyy HH:mm"),
            _ => value?.ToString()
        };
    }
}

/*
 * Stages of an iDA idea, each with a Russian Description label; JSON goes through
 * NullableEnumConverter.
 */
using System.ComponentModel;
using DataModel.JsonConverters;
using Newtonsoft.Json;

namespace DataModel.Enums.InternalDigitalAutomation
{
    /// <summary>
    /// Статус идеи iDA.
    /// </summary>
    [JsonConverter(typeof(NullableEnumConverter))]
    public enum IdaIdeaStatusType
    {
        /// <summary>
        /// Values follow declaration order, from Draft at 0 to Closing at 6. Inserting a member
        /// mid-list renumbers every member after it.
        /// </summary>
        [Description("Черновик")]
        Draft,

        [Description("На модерации")]
        Moderation,

        [Description("Анализ идеи")]
        Analysis,

        [Description("В разработке")]
        InProgress,

        [Description("На доработке")]
        Revision,

        [Description("Реализовано")]
        Done,

        [Description("Закрыта")]
        Closing,
    }
}

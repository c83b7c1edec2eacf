/*
 * Converts idea status text to IdaIdeaStatusType and back. GetDescriptionOfStatus picks one of two
 * wordings per status depending on the idea kind, and GetIdeaStatusByString recognizes both
 * wordings of each pair, so text produced for any kind maps back to the same status. Statuses
 * without kind-specific wording go through the enum description in both directions.
 */
namespace SoltaRia.Definitions.Extensions
{
    using System;
    using System.Linq;

    using DataModel.Enums.InternalDigitalAutomation;
    using TalvoNex.Extensions;


    /// <summary>
    /// Расширение для идей iDA.
    /// </summary>
    public static class IdaIdeaExtensions
    {
        /// <summary>
        /// Получить статус идеи по тексту.
        /// </summary>
        /// <param name="status">Описание статуса идеи.</param>
        /// <returns>Статус идеи типа <see cref="IdaIdeaStatusType"/>.</returns>
        public static IdaIdeaStatusType GetIdeaStatusByString(this string status)
        {
            switch (status)
            {
                // Within each pair, the first text is the wording GetDescriptionOfStatus returns
                // for the Cdd kind and the second is the wording for every other kind.
                case "Анализ идеи на реинжиниринг БП":
                case "Анализ идеи проектным офисом iDA":
                    return IdaIdeaStatusType.Analysis;
                case "Реинжиниринг БП, принято в разработку":
                case "iDA, взята в разработку":
                    return IdaIdeaStatusType.InProgress;
                case "Реинжиниринг БП проведен":
                case "Реализовано в iDA":
                    return IdaIdeaStatusType.Done;
                // Any other text, including null, is compared with each value's enum description.
                // If nothing matches, FirstOrDefault returns default(IdaIdeaStatusType), the value
                // 0, rather than failing.
                default:
                    var statuses = Enum.GetValues(typeof(IdaIdeaStatusType)).Cast<IdaIdeaStatusType>();
                    return statuses.FirstOrDefault(x => x.GetEnumDescription() == status);
            }
        }

        /// <summary>
        /// Получить описание типа статуса с учетом того Какого вида идея.
        /// </summary>
        /// <param name="status">Статус идеи.</param>
        /// <param name="kindType">Вид идеи.</param>
        /// <returns>Описание статуса идеи.</returns>
        public static string GetDescriptionOfStatus(this IdaIdeaStatusType status, IdaIdeaKindType kindType)
        {
            switch (status)
            {
                case IdaIdeaStatusType.Analysis:
                    // Cdd ideas get the reengineering wording and all other kinds get the other
                    // wording. The same split repeats for InProgress and Done.
                    return kindType == IdaIdeaKindType.Cdd ? "Анализ идеи на реинжиниринг БП" : "Анализ идеи проектным офисом iDA";
                case IdaIdeaStatusType.InProgress:
                    return kindType == IdaIdeaKindType.Cdd ? "Реинжиниринг БП, принято в разработку" : "iDA, взята в разработку";
                case IdaIdeaStatusType.Done:
                    return kindType == IdaIdeaKindType.Cdd ? "Реинжиниринг БП проведен" : "Реализовано в iDA";
            }

            // The default branch of GetIdeaStatusByString turns this description back into the
            // same status.
            return status.GetEnumDescription();
        }
    }
}

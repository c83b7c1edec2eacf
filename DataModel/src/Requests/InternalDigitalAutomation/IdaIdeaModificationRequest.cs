using DataModel.Common;
using DataModel.Enums.InternalDigitalAutomation;
using System.Collections.Generic;

namespace DataModel.Requests.InternalDigitalAutomation
{
    /// <summary>
    /// Update payload for an idea; files are added and removed in the same request, by content in
    /// FilesToAdd and by id in FileIdsToDelete.
    /// Модель для запроса на создание/редактирование Идеи
    /// </summary>
    public class IdaIdeaModificationRequest
    {
        /// <summary>
        /// Nullable so a request can change other fields without sending a status.
        /// Статус идеи
        /// </summary>
        public IdaIdeaStatusType? Status { get; set; }

        /// <summary>
        /// Список выбранных блоковых эффектов
        /// </summary>
        public IEnumerable<string> EffectToBlocks { get; set; }

        /// <summary>
        /// Список id ИТ-систем
        /// </summary>
        public IEnumerable<string> ItSystemIDs { get; set; }

        /// <summary>
        /// Наименование дела
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Проблема
        /// </summary>
        public string Trouble { get; set; }

        /// <summary>
        /// Предложение
        /// </summary>
        public string ToBe { get; set; }

        /// <summary>
        /// Планируемое решение
        /// </summary>
        public string Suggestion { get; set; }

        /// <summary>
        /// Текущее решение
        /// </summary>
        public string AsIs { get; set; }

        /// <summary>
        /// Описание планирумого эффекта
        /// </summary>
        public string EffectDesc { get; set; }

        /// <summary>
        /// Добавляемые файлы вложений
        /// </summary>
        public IEnumerable<FileModelByteArray> FilesToAdd { get; set; }

        /// <summary>
        /// Список Id файлов для удаления
        /// </summary>
        public IEnumerable<string> FileIdsToDelete { get; set; }
    }
}

using Newtonsoft.Json;

namespace DataModel.Responses.Remedy
{
    /// <summary>
    /// These two ids share their names with the ones in ChangeStateToSolveRequest.
    /// Шаблон nотификации ремеди, доступный для установки из экшн менеджера
    /// </summary>
    public class RemedyNotificationTemplateResponse
    {
        /// <summary>
        /// Имя (отображаемое в метаданных)
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Id правила нотификации (для веры в том чтобы один и тот-же ресурс не добавлялся из экшн менеджера несколько раз)
        /// </summary>
        public string NotificationRuleId { get; set; }

        /// <summary>
        /// Идентификатор шаблона закреплеённного за id правила (для выбора нужного шаблона в зависимости от темы заявки)
        /// </summary>
        public string NotificationTemplateId { get; set; }
    }
}

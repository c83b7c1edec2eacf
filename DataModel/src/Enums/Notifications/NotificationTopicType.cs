/*
 * Topics of notification subscriptions, each with a Russian Description label; JSON goes through
 * NullableEnumConverter.
 */
using System.ComponentModel;
using DataModel.JsonConverters;
using Newtonsoft.Json;

namespace DataModel.Enums.Notifications
{
    /// <summary>
    /// Тема подписки на уведомления.
    /// </summary>
    [JsonConverter(typeof(NullableEnumConverter))]
    public enum NotificationTopicType
    {
        [Description("Новости")]
        News,

        [Description("Новый отчёт от подчинённого")]
        ToDoListNewReportFromSubordinate,

        [Description("Новый комментарий руководителя к отчёту")]
        ToDoListReportNewManagerComment,

        [Description("Новая задача от руководителя")]
        ToDoListNewIssueFromManager,
    }
}

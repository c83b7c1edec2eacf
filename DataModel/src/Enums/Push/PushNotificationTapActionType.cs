namespace DataModel.Enums.Push
{
    /// <summary>
    /// Действие по нажатию на push-уведомление; None (0) — когда действие не распознано.
    /// </summary>
    public enum PushNotificationTapActionType
    {
        None,
        OpenRemedyEntity,
        OpenHdChatBot,
        OpenNewsDetails,
        OpenInfoPlatformNotificationDetails,
        OpenHealthInsurance,
        OpenBirthdays,
        OpenApproval,
    }
}

namespace DataModel.Responses.ServiceDesk
{
    /// <summary>
    /// Проверка ввода в диалоге действия над заявкой.
    /// </summary>
    public enum ServiceDeskActionValidationType
    {
    }
}

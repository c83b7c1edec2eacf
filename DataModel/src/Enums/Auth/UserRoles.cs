namespace DataModel.Enums.Auth
{
    /// <summary>
    /// Роль пользователя.
    /// </summary>
    public enum UserRoles
    {
    }
}

using DataModel.Enums.Auth;

namespace DataModel.Responses.Auth;

/// <summary>
/// Результат авторизации
/// </summary>
public class AuthResultResponse
{
    /// <summary>
    /// Роль
    /// </summary>
    public UserRoles Role { get; set; }

    /// <summary>
    /// Сообщение
    /// </summary>
    public string Message { get; set; }

    /// <summary>
    /// Авторизация прошла успешно
    /// </summary>
    public bool Success { get; set; }
}

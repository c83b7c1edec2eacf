using DataModel.Enums.Auth;

namespace DataModel.Responses.Auth;

/// <summary>
/// Result of a sign-in, with the role granted and a message when Success is false.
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

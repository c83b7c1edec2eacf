using System.ComponentModel.DataAnnotations;

namespace DataModel.Requests.Rating;

/// <summary>
/// Модель запроса создания оценки
/// </summary>
public class RatingCreateRequest
{
    /// <summary>
    /// Range bounds are inclusive: 1 through 5.
    /// Оценка
    /// </summary>
    [Required]
    [Range(1, 5, ErrorMessage = "{0} must be between {1} and {2}")]
    public int Rating { get; set; }

    /// <summary>
    /// Null passes; only strings longer than 500 characters fail.
    /// Комментарий
    /// </summary>
    [StringLength(500, MinimumLength = 0, ErrorMessage = "{0} field maximum length is {1} letters")]
    public string Comment { get; set; }
}

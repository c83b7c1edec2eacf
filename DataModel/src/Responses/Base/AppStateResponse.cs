using Newtonsoft.Json;

namespace DataModel.Responses.Base;

/// <summary>
/// Describes an app-state screen received as JSON. CanRefresh defaults to true when the field
/// is missing.
/// Состояния приложения
/// </summary>
public class AppStateResponse
{
    /// <summary>
    /// Заголовок
    /// </summary>
    [JsonProperty("title")]
    public string Title { get; set; }

    /// <summary>
    /// Описание
    /// </summary>
    [JsonProperty("description")]
    public string Description { get; set; }

    /// <summary>
    /// Ссылка на картинку
    /// </summary>
    [JsonProperty("imageUrl")]
    public string ImageUrl { get; set; }

    /// <summary>
    /// Ссылка для открытия
    /// </summary>
    [JsonProperty("openUrl")]
    public string OpenUrl { get; set; }

    /// <summary>
    /// Текст кнопки
    /// </summary>
    [JsonProperty("buttonText")]
    public string ButtonText { get; set; }

    /// <summary>
    /// Нужна ли кнопка обновить
    /// </summary>
    [JsonProperty("canRefresh")]
    public bool CanRefresh { get; set; } = true;
}

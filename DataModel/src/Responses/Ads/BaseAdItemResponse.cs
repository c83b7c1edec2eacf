namespace DataModel.Responses.Ads;

/// <summary>
/// Fields shared by every ad kind; Order sets display position and images travel as raw bytes.
/// Информация о рекламном объявлении
/// </summary>
public abstract class BaseAdItemResponse
{
    /// <summary>
    /// Заголовок объявления
    /// </summary>
    public string Title { get; set; }

    /// <summary>
    /// Сортировка объявлений
    /// </summary>
    public int Order { get; set; }

    /// <summary>
    /// Цвет фона в формате hex
    /// </summary>
    public string BackgroundHexColor { get; set; }

    /// <summary>
    /// Иконка объявлений
    /// </summary>
    public byte[] Icon { get; set; }

    /// <summary>
    /// Фоновый рисунок
    /// </summary>
    public byte[] BackgroundImage { get; set; }
}

/*
 * Wraps a search result entity for display, passing its image link, title, subtitle, type and
 * action link through unchanged and deriving two layout values from them: the image padding and
 * whether a shadow is drawn.
 */
using DataModel.Search;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.GlobalSearch;

/// <summary>
/// Модель представления элемента результата поиска
/// </summary>
public class GlobalSearchEntityViewModel
{
    private readonly SearchEntity _source;

    public GlobalSearchEntityViewModel(SearchEntity source) => _source = source;

    public Thickness ImagePadding => new Thickness(IsRemoteImage ? 0 : 10);

    public bool HasShadow => EntityType == SearchEntityType.Contacts;

    public string ImageUrl => _source.ImageUrl;

    public string Title => _source.Title;

    public string Subtitle => _source.Subtitle;

    public SearchEntityType? EntityType => _source.EntityType;

    public string ActionUrl => _source.ActionUrl;

    /// <summary>
    /// Является ли картинка удалённой
    /// </summary>
    private bool IsRemoteImage => _source.ImageUrl?.StartsWith("http://") == true ||
                                  _source.ImageUrl?.StartsWith("https://") == true;
}

/*
 * Wraps one story for display in a web view. The constructor turns the story's URL into a web view
 * source. Loaded state and the optional theme colours are reactive properties that notify when
 * set.
 */
using System.Windows.Input;
using SoltaRia.Definitions.DalModels;
using SoltaRia.Definitions.ViewModelLinking;
using ReactiveUI;
using Xamarin.Forms;
namespace SoltaRia.ViewModels.Stories
{
    public class StoryViewItemViewModel : BaseViewModel
    {
        public ICommand CallbackCommand { get; set; }

        /// <summary>
        /// Reads story.Url here, so story must not be null; Source is never rebuilt afterwards.
        /// </summary>
        public StoryViewItemViewModel(StoryViewDalModel story)
        {
            Story = story;
            Source = new UrlWebViewSource
            {
                Url = story.Url
            };
        }

        public StoryViewDalModel Story { get; }
        public WebViewSource Source { get; }
        [ReactiveUI.Fody.Helpers.Reactive]
        public bool IsLoaded { get; set; }
        [ReactiveUI.Fody.Helpers.Reactive]
        public Color? ThemeColor { get; set; }
        [ReactiveUI.Fody.Helpers.Reactive]
        public Color? ThemeOverlayColor { get; set; }
    }
}

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Behaviors
{
    /// <summary>
    /// Поведение для динамического создания контента для ContentView
    /// </summary>
    public class LoadContentViewFromXamlBehavior : Behavior<ContentView>
    {
        /// <summary>
        /// Xaml строка для создания контента
        /// </summary>
        public string XamlString
        {
            get => (string)GetValue(XamlStringProperty);
            set => SetValue(XamlStringProperty, value);
        }

        /// <summary>
        /// Свойство для контрола, к которому применяется поведение
        /// </summary>
        private ContentView _currentView;

        /// <summary>
        /// BindableProperty для свойства <see cref="XamlString"/>
        /// </summary>
        public static readonly BindableProperty XamlStringProperty
            = BindableProperty.Create(
                nameof(XamlString),
                typeof(string),
                typeof(LoadContentViewFromXamlBehavior),
                propertyChanged: (sender, oldValue, newValue) =>
                    ((LoadContentViewFromXamlBehavior)sender).TryLoadFromXaml());

        /// <inheritdoc cref="OnAttachedTo(BindableObject)"/>
        protected override void OnAttachedTo(ContentView bindable)
        {
            base.OnAttachedTo(bindable);

            // Stored before TryLoadFromXaml because that method reads it.
            _currentView = bindable;
            TryLoadFromXaml();
        }

        /// <inheritdoc cref="OnDetachingFrom(BindableObject)"/>
        protected override void OnDetachingFrom(ContentView bindable)
        {
            base.OnDetachingFrom(bindable);

            // After detaching, later XamlString changes no longer touch the view. Content already
            // loaded stays in place.
            _currentView = null;
        }

        /// <summary>
        /// Метод для попытки создать контент контрола из xaml разметки <see cref="XamlString"/>
        /// </summary>
        private void TryLoadFromXaml()
        {
            // Loads only once. While the view already has Content, later XamlString changes are
            // ignored. A value set before attaching does nothing here because _currentView is
            // null; OnAttachedTo loads it instead.
            if (string.IsNullOrEmpty(XamlString) ||
                _currentView == null ||
                _currentView.Content != null)
            {
                return;
            }

            // Parse errors are swallowed. If Content is still null afterwards, the next XamlString
            // change tries again.
            try
            {
                _currentView.LoadFromXaml(XamlString);
            }
            catch
            {
                // Ignored
            }
        }
    }
}

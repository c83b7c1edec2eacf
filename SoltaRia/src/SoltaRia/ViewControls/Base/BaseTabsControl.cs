/*
 * Renders a row of text tabs from the bindable OptionsSource or, when that is null, from the
 * Options collection filled by XAML children or code. BuildTabs discards and recreates every tab
 * label and the container when the option list, its observable source or ControlType changes, then
 * calls UpdateTabsLook. SelectedTab and ControlStyle changes only recolour the existing labels
 * through _tabLabels. A tab tap writes SelectedTab, which flows out through a two-way binding,
 * then runs TabSelectedCommand with the same index.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace SoltaRia.ViewControls.Base
{
    /// <summary>
    /// Row of tabs from the child options or from OptionsSource. SelectedTab is the index of the
    /// selected tab (two-way); a tap selects a tab and runs TabSelectedCommand with its index.
    /// </summary>
    [ContentProperty(nameof(Options))]
    public class BaseTabsControl : ContentView
    {
        #region -- Bindable properties --

        /// <summary>
        /// Setting OptionsSource, even to an empty list, replaces the Options children entirely;
        /// only null falls back to them.
        /// </summary>
        public static readonly BindableProperty OptionsSourceProperty = BindableProperty.Create(
            nameof(OptionsSource), typeof(IEnumerable<BaseTabsControlOption>), typeof(BaseTabsControl),
            propertyChanged: (bindable, oldValue, newValue) => ((BaseTabsControl)bindable).OnOptionsSourceChanged(oldValue, newValue));

        /// <summary>
        /// The index is not range-checked, so a value with no matching tab, such as -1, leaves
        /// every tab unselected.
        /// </summary>
        public static readonly BindableProperty SelectedTabProperty = BindableProperty.Create(
            nameof(SelectedTab), typeof(int), typeof(BaseTabsControl), 0, BindingMode.TwoWay,
            propertyChanged: (bindable, oldValue, newValue) => ((BaseTabsControl)bindable).UpdateTabsLook());

        public static readonly BindableProperty ControlStyleProperty = BindableProperty.Create(
            nameof(ControlStyle), typeof(BaseTabsControlStyleType), typeof(BaseTabsControl), BaseTabsControlStyleType.Default,
            propertyChanged: (bindable, oldValue, newValue) => ((BaseTabsControl)bindable).UpdateTabsLook());

        public static readonly BindableProperty ControlTypeProperty = BindableProperty.Create(
            nameof(ControlType), typeof(BaseTabsControlType), typeof(BaseTabsControl), BaseTabsControlType.Fixed,
            propertyChanged: (bindable, oldValue, newValue) => ((BaseTabsControl)bindable).BuildTabs());

        public static readonly BindableProperty TabSelectedCommandProperty = BindableProperty.Create(
            nameof(TabSelectedCommand), typeof(ICommand), typeof(BaseTabsControl));

        public IEnumerable<BaseTabsControlOption> OptionsSource
        {
            get => (IEnumerable<BaseTabsControlOption>)GetValue(OptionsSourceProperty);
            set => SetValue(OptionsSourceProperty, value);
        }

        public int SelectedTab
        {
            get => (int)GetValue(SelectedTabProperty);
            set => SetValue(SelectedTabProperty, value);
        }

        public BaseTabsControlStyleType ControlStyle
        {
            get => (BaseTabsControlStyleType)GetValue(ControlStyleProperty);
            set => SetValue(ControlStyleProperty, value);
        }

        public BaseTabsControlType ControlType
        {
            get => (BaseTabsControlType)GetValue(ControlTypeProperty);
            set => SetValue(ControlTypeProperty, value);
        }

        public static readonly BindableProperty CornerRadiusProperty = BindableProperty.Create(
            nameof(CornerRadius), typeof(double), typeof(BaseTabsControl), 0d);

        public double CornerRadius
        {
            get => (double)GetValue(CornerRadiusProperty);
            set => SetValue(CornerRadiusProperty, value);
        }

        public ICommand TabSelectedCommand
        {
            get => (ICommand)GetValue(TabSelectedCommandProperty);
            set => SetValue(TabSelectedCommandProperty, value);
        }

        #endregion

        /// <summary>
        /// Holds the labels in tab order, so a label's position equals its tab index. BuildTabs
        /// refills the list and UpdateTabsLook reads it.
        /// </summary>
        private readonly List<Label> _tabLabels = new List<Label>();

        public BaseTabsControl()
        {
            // Each add or remove on Options rebuilds all tabs, so filling it item by item rebuilds
            // once per item.
            Options.CollectionChanged += (sender, args) => BuildTabs();
        }

        /// <summary>
        /// Options given as children (XAML) or added in code.
        /// </summary>
        public ObservableCollection<BaseTabsControlOption> Options { get; } = new ObservableCollection<BaseTabsControlOption>();

        /// <summary>
        /// Moves the CollectionChanged subscription from the old source to the new one, so only the
        /// current source triggers rebuilds. A source that is not observable is read only when the
        /// property is set or another rebuild runs.
        /// </summary>
        private void OnOptionsSourceChanged(object oldValue, object newValue)
        {
            if (oldValue is INotifyCollectionChanged oldCollection)
                oldCollection.CollectionChanged -= OnOptionsSourceCollectionChanged;
            if (newValue is INotifyCollectionChanged newCollection)
                newCollection.CollectionChanged += OnOptionsSourceCollectionChanged;

            BuildTabs();
        }

        private void OnOptionsSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => BuildTabs();

        private void BuildTabs()
        {
            _tabLabels.Clear();
            // The options are snapshotted into a list, so later edits to a non-observable source
            // are not seen.
            var options = (OptionsSource ?? Options).ToList();

            var tabs = new Grid { ColumnSpacing = 8 };
            for (var index = 0; index < options.Count; index++)
            {
                // The index is copied per iteration so each tap command keeps its own index. The
                // for-loop variable is shared and would hold its final value by the time of the
                // tap.
                var tabIndex = index;
                var label = new Label
                {
                    BindingContext = options[index],
                    HorizontalTextAlignment = TextAlignment.Center,
                    VerticalTextAlignment = TextAlignment.Center,
                    Padding = new Thickness(12, 6),
                    FontSize = AppFontSize.BodySecondary,
                    LineBreakMode = LineBreakMode.NoWrap
                };
                // Text is bound, not copied, from the option set as the label's BindingContext.
                label.SetBinding(Label.TextProperty, nameof(BaseTabsControlOption.Text));
                label.GestureRecognizers.Add(new TapGestureRecognizer
                {
                    Command = new Command(() =>
                    {
                        // SelectedTab is set before the command runs, so the command sees the new
                        // selection. Tapping the already selected tab still runs the command.
                        SelectedTab = tabIndex;
                        if (TabSelectedCommand?.CanExecute(tabIndex) == true)
                            TabSelectedCommand.Execute(tabIndex);
                    })
                });

                // Scrollable tabs size to their text inside a horizontal ScrollView, while fixed
                // tabs share the width through star columns. Example: three fixed tabs in 300
                // units with 8-unit spacing each get (300 - 16) / 3, about 94.7.
                tabs.ColumnDefinitions.Add(new ColumnDefinition
                {
                    Width = ControlType == BaseTabsControlType.Scrollable ? GridLength.Auto : GridLength.Star
                });
                tabs.Children.Add(label, index, 0);
                _tabLabels.Add(label);
            }

            Content = ControlType == BaseTabsControlType.Scrollable
                ? new ScrollView { Orientation = ScrollOrientation.Horizontal, HorizontalScrollBarVisibility = ScrollBarVisibility.Never, Content = tabs }
                : (View)tabs;

            UpdateTabsLook();
        }

        private void UpdateTabsLook()
        {
            // Only the Navy style differs. Every other style gives the selected tab a pale grey
            // background with navy text.
            var selectedColor = ControlStyle == BaseTabsControlStyleType.Navy ? AppColor.Navy : AppColor.PaleGray;
            var selectedTextColor = ControlStyle == BaseTabsControlStyleType.Navy ? AppColor.White : AppColor.Navy;

            for (var index = 0; index < _tabLabels.Count; index++)
            {
                var isSelected = index == SelectedTab;
                // Unselected tabs get a transparent background and blue-grey text, whatever the
                // style.
                _tabLabels[index].BackgroundColor = isSelected ? selectedColor : Color.Transparent;
                _tabLabels[index].TextColor = isSelected ? selectedTextColor : AppColor.BlueGray;
            }
        }
    }
}

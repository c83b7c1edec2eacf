#pragma warning disable CS0108
#pragma warning disable CS0114
#pragma warning disable CS1591
#pragma warning disable IDE0005

using global::System;
using global::System.Collections.Generic;
using global::Xamarin.Forms;
using global::Xamarin.Forms.Xaml;

namespace SoltaRia.ViewControls.Base
{
    [global::Xamarin.Forms.ContentPropertyAttribute("Children")]
    public partial class BasePageContent : global::Xamarin.Forms.AbsoluteLayout
    {
        /// <summary>
        /// Two-way by default. The change callback copies the new value to navBar, so navBar shows
        /// what this property holds once a value is set.
        /// </summary>
        public static readonly global::Xamarin.Forms.BindableProperty TitleViewImageSourceProperty = global::Xamarin.Forms.BindableProperty.Create(propertyName: "TitleViewImageSource", returnType: typeof(global::Xamarin.Forms.ImageSource), declaringType: typeof(BasePageContent), defaultValue: default(global::Xamarin.Forms.ImageSource), defaultBindingMode: global::Xamarin.Forms.BindingMode.TwoWay, propertyChanged: (sender, oldValue, newValue) =>
        {
            // The callback is static and shared by the whole type, so it casts the sender back and
            // ignores any other kind of object.
            var control = sender as BasePageContent;
            if (control == null) return;
            control.navBar.TitleViewImageSource = newValue as global::Xamarin.Forms.ImageSource;
        });
        
        public static readonly global::Xamarin.Forms.BindableProperty TitleViewSvgImageSourceProperty = global::Xamarin.Forms.BindableProperty.Create(propertyName: "TitleViewSvgImageSource", returnType: typeof(global::FFImageLoading.Svg.Forms.SvgImageSource), declaringType: typeof(BasePageContent), defaultValue: default(global::FFImageLoading.Svg.Forms.SvgImageSource), defaultBindingMode: global::Xamarin.Forms.BindingMode.TwoWay, propertyChanged: (sender, oldValue, newValue) =>
        {
            var control = sender as BasePageContent;
            if (control == null) return;
            control.navBar.TitleViewSvgImageSource = newValue as global::FFImageLoading.Svg.Forms.SvgImageSource;
        });
        
        public static readonly global::Xamarin.Forms.BindableProperty TitleViewTextProperty = global::Xamarin.Forms.BindableProperty.Create(propertyName: "TitleViewText", returnType: typeof(string), declaringType: typeof(BasePageContent), defaultValue: default(string), defaultBindingMode: global::Xamarin.Forms.BindingMode.OneWay, propertyChanged: (sender, oldValue, newValue) =>
        {
            var control = sender as BasePageContent;
            if (control == null) return;
            control.navBar.TitleViewText = newValue as string;
        });
        
        /// <summary>
        /// defaultValueCreator runs once per instance, so each page gets its own empty collection
        /// rather than one shared list.
        /// </summary>
        public static readonly global::Xamarin.Forms.BindableProperty ToolbarItemsProperty = global::Xamarin.Forms.BindableProperty.Create(propertyName: "ToolbarItems", returnType: typeof(global::System.Collections.ObjectModel.ObservableCollection<global::TalvoNex.Core.Components.ViewControls.Base.BaseToolbarItem>), declaringType: typeof(BasePageContent), defaultValueCreator: bindable => new global::System.Collections.ObjectModel.ObservableCollection<global::TalvoNex.Core.Components.ViewControls.Base.BaseToolbarItem>(), defaultBindingMode: global::Xamarin.Forms.BindingMode.TwoWay, propertyChanged: (sender, oldValue, newValue) =>
        {
            var control = sender as BasePageContent;
            if (control == null) return;
            control.navBar.ToolbarItems = newValue as global::System.Collections.ObjectModel.ObservableCollection<global::TalvoNex.Core.Components.ViewControls.Base.BaseToolbarItem>;
        });
        
        /// <summary>
        /// Defaults to true. propertyChanged does not fire for the default value, so navBar keeps
        /// its own initial visibility until the property is set.
        /// </summary>
        public static readonly global::Xamarin.Forms.BindableProperty HasNavigationBarProperty = global::Xamarin.Forms.BindableProperty.Create(propertyName: "HasNavigationBar", returnType: typeof(bool), declaringType: typeof(BasePageContent), defaultValue: true, defaultBindingMode: global::Xamarin.Forms.BindingMode.TwoWay, propertyChanged: (sender, oldValue, newValue) =>
        {
            var control = sender as BasePageContent;
            if (control == null) return;
            control.navBar.IsVisible = (bool)newValue;
        });

        public global::Xamarin.Forms.View NavigationBar => navBar;
        
        /// <summary>
        /// Reads and writes go to contentLayout, not to this AbsoluteLayout's children.
        /// </summary>
        public global::Xamarin.Forms.View Content
        {
            get => contentLayout.Content;
            set
            {
                contentLayout.Content = value;
                // Only a BaseBottomSheetLayout gets its fade and background tap wired to
                // fadeHeader. Other content leaves fadeHeader as it was.
                if (value is BaseBottomSheetLayout bottomSheetLayout)
                {
                    ConfigureBottomSheet(bottomSheetLayout);
                }
            }
        }
        
        public global::TalvoNex.Core.Components.ViewControls.Base.BaseSnackbar Snackbar => snackbar;
        
        public global::Xamarin.Forms.View TitleView
        {
            set => navBar.TitleView = value;
            get => navBar.TitleView;
        }
        
        public global::Xamarin.Forms.View AdditionalTitleView
        {
            set => navBar.AdditionalTitleView = value;
            get => navBar.AdditionalTitleView;
        }
        
        public global::Xamarin.Forms.ImageSource TitleViewImageSource
        {
            set => SetValue(TitleViewImageSourceProperty, value);
            get => (global::Xamarin.Forms.ImageSource)GetValue(TitleViewImageSourceProperty);
        }
        
        public global::FFImageLoading.Svg.Forms.SvgImageSource TitleViewSvgImageSource
        {
            set => SetValue(TitleViewSvgImageSourceProperty, value);
            get => (global::FFImageLoading.Svg.Forms.SvgImageSource)GetValue(TitleViewSvgImageSourceProperty);
        }
        
        public string TitleViewText
        {
            set => SetValue(TitleViewTextProperty, value);
            get => (string)GetValue(TitleViewTextProperty);
        }
        
        public global::System.Collections.ObjectModel.ObservableCollection<global::TalvoNex.Core.Components.ViewControls.Base.BaseToolbarItem> ToolbarItems
        {
            set => SetValue(ToolbarItemsProperty, value);
            get => (global::System.Collections.ObjectModel.ObservableCollection<global::TalvoNex.Core.Components.ViewControls.Base.BaseToolbarItem>)GetValue(ToolbarItemsProperty);
        }
        
        public bool HasNavigationBar {
            set => SetValue(HasNavigationBarProperty, value);
            get => (bool)GetValue(HasNavigationBarProperty);
        }

        public BasePageContent()
        {
            InitializeComponent();
            // Takes ToolbarItems from the BindingContext's property of the same name, two-way by
            // the property's default. This replaces the per-instance default collection whenever
            // the context has one.
            SetBinding(ToolbarItemsProperty, new global::Xamarin.Forms.Binding("ToolbarItems"));
        }
        
        /// <summary>
        /// Can run again for the same sheet. Removing the handler before adding it keeps one
        /// subscription per sheet. Clearing the recognizers leaves only the latest sheet's tap
        /// handler.
        /// </summary>
        protected void ConfigureBottomSheet(BaseBottomSheetLayout bottomSheetLayout)
        {
            bottomSheetLayout.AnimationEvent -= BottomSheetLayoutAnimationEvent;
            bottomSheetLayout.AnimationEvent += BottomSheetLayoutAnimationEvent;
            fadeHeader.GestureRecognizers.Clear();
            fadeHeader.GestureRecognizers.Add(new TapGestureRecognizer()
            {
                Command = new Command(async () =>
                {
                    // A background tap does nothing unless the sheet allows dismissal on
                    // background tap.
                    if (bottomSheetLayout.IsDismissableOnBackgroundTap)
                    {
                        await bottomSheetLayout.DismissSheetAsync(true);
                    }
                })
            });
        }
        
        /// <summary>
        /// The header follows the sheet's fade colour during its animation.
        /// </summary>
        private void BottomSheetLayoutAnimationEvent(object sender, Definitions.EventArguments.BottomSheetAnimationEventArgs e)
        {
            fadeHeader.BackgroundColor = e.FadeColor;
            // A colour with zero alpha hides the header entirely, so an invisible header does not
            // catch taps.
            fadeHeader.IsVisible = e.FadeColor.A > 0;
        }
    }
}

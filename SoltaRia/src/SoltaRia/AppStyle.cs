/*
 * Builds shared Xamarin.Forms styles for buttons, shadow buttons, segmented controls, hint frames,
 * search bars and popup dialog buttons. Each style is built the first time its property is read,
 * then cached in a static field, so every later read returns that same instance. Two styles depend
 * on the default button style: the disabled style inherits it through BasedOn, and the shadow
 * button style copies its text and background colors by searching its setters. Some colors are
 * bound by resource key through DynamicResource, so they come from the app's resource dictionaries
 * rather than from this class.
 */
using System.Linq;
using TalvoNex.Core.Components.ViewControls.Base;
using Plugin.Segmented.Control;
using SkiaSharp;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace SoltaRia
{
    public static class AppStyle
    {
        /// <summary>
        /// Backing caches for the lazily built styles. Each stays null until its property is first
        /// read. Because the instances are shared, changing a returned style's setters changes it
        /// for every consumer.
        /// </summary>
        private static Style _defaultButtonStyle;
        private static Style _defaultShadowButtonStyle;
        private static Style _defaultSegmentedControlStyle;
        private static Style _disabledButtonStyle;
        private static Style _defaultHintFrameStyle;
        private static Style _searchBarStyle;
        private static Style _popupDialogButtonStyle;

        /// <summary>
        /// White text on a cherry red, borderless button with rounded corners and a 44 unit height.
        /// Other styles in this class read or inherit from this one.
        /// </summary>
        public static Style DefaultButtonStyle
        {
            get
            {
                if (_defaultButtonStyle != null)
                {
                    return _defaultButtonStyle;
                }

                // The assignment expression stores the new style in the cache and returns it in
                // one step, so the style is built only once.
                return _defaultButtonStyle = new Style(typeof(Button))
                {
                    Setters =
                    {
                        new Setter()
                        {
                            Property = Button.FontSizeProperty,
                            Value = AppFontSize.Button,
                        },
                        new Setter()
                        {
                            Property = Button.TextColorProperty,
                            Value = Color.White,
                        },
                        new Setter()
                        {
                            Property = Button.BackgroundColorProperty,
                            Value = AppColor.CherryRed,
                        },
                        new Setter()
                        {
                            Property = Button.BorderWidthProperty,
                            Value = 0d,
                        },
                        new Setter()
                        {
                            Property = Button.CornerRadiusProperty,
                            Value = 8,
                        },
                        new Setter()
                        {
                            Property = Button.HeightRequestProperty,
                            Value = 44d,
                        },
                        new Setter()
                        {
                            Property = Button.FontFamilyProperty,
                            Value = AppFontFamily.OBMENOSansMedium,
                        },
                    },
                };
            }
        }

        public static Style DisabledButtonStyle
        {
            get
            {
                if (_disabledButtonStyle != null)
                {
                    return _disabledButtonStyle;
                }

                // Inherits every setter of the default button through BasedOn. Reading
                // DefaultButtonStyle here builds and caches that style first if it does not exist
                // yet. The setters added below replace the inherited values for the same
                // properties.
                var style = new Style(typeof(Button))
                {
                    BasedOn = DefaultButtonStyle,
                };

                // A DynamicResource value makes Forms bind the property to this resource key
                // rather than assign a fixed color, so the color follows whatever the resource
                // dictionary holds and updates when it changes.
                style.Setters.Add(new Setter
                {
                    Property = Button.TextColorProperty,
                    Value = new Xamarin.Forms.Internals.DynamicResource("PrimaryButtonDisabledTextColor")
                });
                style.Setters.Add(new Setter
                {
                    Property = Button.BackgroundColorProperty,
                    Value = new Xamarin.Forms.Internals.DynamicResource("ControlBackgroundColor")
                });

                // Input transparency lets touches pass through to the views beneath, so a button
                // with this style does not react to taps while still looking enabled in layout.
                style.Setters.Add(new Setter
                {
                    Property = Button.InputTransparentProperty,
                    Value = true,
                });

                // Only the fully built style is cached, so an exception partway through leaves the
                // cache null and the next read starts over.
                return _disabledButtonStyle = style;
            }
        }

        public static Style DefaultShadowButtonStyle
        {
            get
            {
                if (_defaultShadowButtonStyle != null)
                {
                    return _defaultShadowButtonStyle;
                }

                // The shadow frame color is set directly. The button colors below are taken from
                // the default button style so the two stay the same.
                var style = new Style(typeof(ShadowButton))
                {
                    Setters =
                    {
                        new Setter
                        {
                            Property = ShadowFrame.ShadowColorProperty,
                            Value = AppColor.CherryRed,
                        },
                    }
                };

                // Finds the default button's TextColor setter and uses its value. If no setter
                // matches, or its value is not a Color, the result is null.
                style.Setters.Add(new Setter()
                {
                    Property = ShadowButton.ButtonTextColorProperty,
                    Value = (DefaultButtonStyle.Setters?.FirstOrDefault(x => x.Property == Button.TextColorProperty)
                        ?.Value as Color?),
                });

                // Same lookup for BackgroundColor. The cached style keeps whatever color the
                // default style had when this getter first ran.
                style.Setters.Add(new Setter()
                {
                    Property = ShadowButton.ButtonBackgroundColorProperty,
                    Value = (DefaultButtonStyle.Setters
                        ?.FirstOrDefault(x => x.Property == Button.BackgroundColorProperty)?.Value as Color?),
                });

                _defaultShadowButtonStyle = style;

                return _defaultShadowButtonStyle;
            }
        }

        public static Style DefaultSegmentedControlStyle
        {
            get
            {
                if (_defaultSegmentedControlStyle != null)
                {
                    return _defaultSegmentedControlStyle;
                }

                var style = new Style(typeof(SegmentedControl))
                {
                    Setters =
                    {
                        new Setter
                        {
                            Property = SegmentedControl.TintColorProperty,
                            Value = AppColor.Navy
                        },
                        new Setter
                        {
                            Property = SegmentedControl.FontSizeProperty,
                            Value = 14
                        },
                    },
                };

                // Navy is the default selected text color, kept for iOS 13 and later and for any
                // platform other than Android and iOS.
                var selectedTextColor = AppColor.Navy;
                // Since && binds tighter than ||, this reads as Android, or iOS below version 13.
                // For example, iOS 12.4 has Major 12 and gets white, iOS 14 keeps navy, and
                // Android always gets white.
                if (DeviceInfo.Platform == DevicePlatform.Android ||
                    DeviceInfo.Platform == DevicePlatform.iOS && DeviceInfo.Version.Major < 13)
                {
                    selectedTextColor = Color.White;
                }

                // Added after the platform check so the selected text color is fixed once, when
                // the style is first built, and cached with it.
                style.Setters.Add(new Setter
                {
                    Property = SegmentedControl.SelectedTextColorProperty,
                    Value = selectedTextColor
                });

                _defaultSegmentedControlStyle = style;

                return _defaultSegmentedControlStyle;
            }
        }

        public static Style DefaultHintFrameStyle
        {
            get
            {
                if (_defaultHintFrameStyle != null)
                {
                    return _defaultHintFrameStyle;
                }

                // Pale gray background with an 8 unit corner radius and padding, for frames that
                // hold hint text.
                _defaultHintFrameStyle = new Style(typeof(Frame))
                {
                    Setters =
                    {
                        new Setter()
                        {
                            Property = Frame.CornerRadiusProperty,
                            Value = 8,
                        },
                        new Setter
                        {
                            Property = Frame.PaddingProperty,
                            Value = 8,
                        },
                        new Setter
                        {
                            Property = Frame.BackgroundColorProperty,
                            Value = AppColor.PaleGray,
                        },
                    },
                };

                return _defaultHintFrameStyle;
            }
        }

        public static Style SearchBarStyle
        {
            get
            {
                if (_searchBarStyle != null)
                {
                    return _searchBarStyle;
                }

                // Both the bar color and the text color are bound by resource key, so the search
                // bar follows the resource dictionary, for example when a theme swaps its entries.
                _searchBarStyle = new Style(typeof(BaseSearchBar))
                {
                    Setters =
                    {
                        new Setter
                        {
                            Property = BaseSearchBar.BarColorProperty,
                            Value = new Xamarin.Forms.Internals.DynamicResource("SearchBarColor")
                        },
                        new Setter
                        {
                            Property = BaseSearchBar.TextColorProperty,
                            Value = new Xamarin.Forms.Internals.DynamicResource("SearchBarTextColor")
                        },
                    }
                };

                return _searchBarStyle;
            }
        }
        
        public static Style PopupDialogButtonStyle
        {
            get
            {
                if (_popupDialogButtonStyle != null)
                {
                    return _popupDialogButtonStyle;
                }

                // A flat text button: navy text on a transparent background in the medium font at
                // body size. It sets no height, corner radius or border, so those keep their
                // Button defaults.
                _popupDialogButtonStyle = new Style(typeof(Button))
                {
                    Setters =
                    {
                        new Setter
                        {
                            Property = Button.TextColorProperty,
                            Value = AppColor.Navy
                        },
                        new Setter
                        {
                            Property = Button.BackgroundColorProperty,
                            Value = Color.Transparent
                        },
                        new Setter
                        {
                            Property = Button.FontSizeProperty,
                            Value = AppFontSize.Body,
                        },
                        new Setter
                        {
                            Property = Button.FontFamilyProperty,
                            Value = AppFontFamily.OBMENOSansMedium
                        }
                    }
                };

                return _popupDialogButtonStyle;
            }
        }
    }
}

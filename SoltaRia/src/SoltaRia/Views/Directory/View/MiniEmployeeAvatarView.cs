/*
 * Wraps an EmployeeImage whose EmployeeLogin is bound to Login on the image's own binding context.
 * Setting MiniEmployeeItem makes that object the image's context, so any object with a Login
 * property can be passed in.
 */
using Xamarin.Forms;

namespace SoltaRia.Views.Directory.View
{
    /// <summary>
    /// Small round photo of the employee given as MiniEmployeeItem (any item with a Login).
    /// </summary>
    public class MiniEmployeeAvatarView : ContentView
    {
        public static readonly BindableProperty MiniEmployeeItemProperty = BindableProperty.Create(
            nameof(MiniEmployeeItem), typeof(object), typeof(MiniEmployeeAvatarView),
            propertyChanged: (bindable, oldValue, newValue) => ((MiniEmployeeAvatarView)bindable)._image.BindingContext = newValue);

        private readonly EmployeeImage _image;

        public MiniEmployeeAvatarView()
        {
            // Overrides the 44 default of EmployeeImage, whose OnSizeAllocated then rounds it with
            // radius 24.
            _image = new EmployeeImage { WidthRequest = 48, HeightRequest = 48 };
            _image.SetBinding(EmployeeImage.EmployeeLoginProperty, "Login");
            Content = _image;
        }

        public object MiniEmployeeItem
        {
            get => GetValue(MiniEmployeeItemProperty);
            set => SetValue(MiniEmployeeItemProperty, value);
        }
    }
}

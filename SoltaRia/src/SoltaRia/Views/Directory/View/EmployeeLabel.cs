/*
 * A Xamarin.Forms label that shows one detail of an employee, found by login through a user cache
 * service resolved from the Autofac container. Setting EmployeeLogin calls the cache's Request,
 * passing the label itself as subscriber. The cache's OnDataUpdated callback then fills Text,
 * either from a StringFormat template or from the single field chosen by EmployeeProperty. IsBusy
 * is pushed out to bindings and follows whether Text is blank.
 */
using Autofac;
using SoltaRia.Containers;
using SoltaRia.Services.Interfaces;
using System;
using System.Runtime.CompilerServices;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace SoltaRia.Views.Directory.View
{
    public class EmployeeLabel : Label, IUsersCacheServiceSubscriber
    {
        /// <summary>
        /// IsBusy starts true and flows only from the control to the bound source (OneWayToSource),
        /// so the label reports its loading state outward.
        /// </summary>
        public static readonly BindableProperty IsBusyProperty = BindableProperty.Create(
            nameof(IsBusy),
            typeof(bool),
            typeof(EmployeeView),
            defaultValue: true,
            defaultBindingMode: BindingMode.OneWayToSource);

        /// <summary>
        /// Each change of login runs OnLoginChanged, which requests data for the new login.
        /// </summary>
        public static readonly BindableProperty EmployeeLoginProperty = BindableProperty.Create(
            nameof(EmployeeLogin),
            typeof(string),
            typeof(EmployeeLabel),
            defaultBindingMode: BindingMode.OneWay,
            propertyChanged: (bindable, oldValue, newValue) => ((EmployeeLabel)bindable).OnLoginChanged());

        public static readonly BindableProperty EmployeePropertyProperty = BindableProperty.Create(
            nameof(EmployeeProperty),
            typeof(EmployeeProperty),
            typeof(EmployeeLabel),
            defaultBindingMode: BindingMode.OneWay);

        public static readonly BindableProperty StringFormatProperty = BindableProperty.Create(
            nameof(StringFormat),
            typeof(string),
            typeof(EmployeeLabel),
            defaultBindingMode: BindingMode.OneWay);

        public static readonly BindableProperty DefaultValueProperty = BindableProperty.Create(
            nameof(DefaultValue),
            typeof(string),
            typeof(EmployeeLabel),
            defaultBindingMode: BindingMode.OneWay);

        private readonly IUsersCacheService _cacheService;

        public EmployeeLabel()
        {
            _cacheService = IocInitializer.Container.Resolve<IUsersCacheService>();
        }

        public bool IsBusy
        {
            get => (bool)GetValue(IsBusyProperty);
            set => SetValue(IsBusyProperty, value);
        }

        public string EmployeeLogin
        {
            get => (string)GetValue(EmployeeLoginProperty);
            set => SetValue(EmployeeLoginProperty, value);
        }

        public EmployeeProperty EmployeeProperty
        {
            get => (EmployeeProperty)GetValue(EmployeePropertyProperty);
            set => SetValue(EmployeePropertyProperty, value);
        }

        public string StringFormat
        {
            get => (string)GetValue(StringFormatProperty);
            set => SetValue(StringFormatProperty, value);
        }

        public string DefaultValue
        {
            get => (string)GetValue(DefaultValueProperty);
            set => SetValue(DefaultValueProperty, value);
        }

        void IUsersCacheServiceSubscriber.OnDataUpdated(DataModel.Responses.Directory.UserDetailsResponse response)
        {
            // Responses for other logins are ignored. The comparison ignores case, and a null
            // Login never matches.
            if (response.Login?.Equals(EmployeeLogin, StringComparison.OrdinalIgnoreCase) != true)
            {
                return;
            }

            // The template is expanded on the calling thread; only the Text assignment is
            // marshalled to the main thread.
            var formattedValue = FormatValue(response);
            MainThread.BeginInvokeOnMainThread(() =>
            {
                // A non-null template result wins, so the EmployeeProperty switch is used only
                // when StringFormat is null. An unlisted EmployeeProperty throws inside the
                // main-thread callback.
                Text = formattedValue
                    ?? EmployeeProperty switch
                    {
                        EmployeeProperty.Name => response.FullName ?? DefaultValue,
                        EmployeeProperty.FirstName => response.FirstName ?? DefaultValue,
                        EmployeeProperty.LastName => response.LastName ?? DefaultValue,
                        EmployeeProperty.Email => response.Email ?? DefaultValue,
                        EmployeeProperty.Job => response.Job ?? DefaultValue,
                        _ => throw new NotImplementedException()
                    };
            });
            // This is set at once, possibly before the queued Text assignment runs. The later Text
            // change recomputes IsBusy, so a blank result sets it back to true.
            IsBusy = false;
        }

        protected override void OnPropertyChanged([CallerMemberName] string? propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            switch (propertyName)
            {
                case nameof(Text):
                    // The label counts as busy whenever Text is null, empty or whitespace.
                    IsBusy = string.IsNullOrWhiteSpace(Text);
                    break;
            }
        }

        private void OnLoginChanged()
        {
            // Text is cleared when the login is blank or when the cache Request call returns true.
            // Through OnPropertyChanged, that marks the label busy again.
            if (string.IsNullOrWhiteSpace(EmployeeLogin)
                || _cacheService.Request(this, EmployeeLogin))
            {
                Text = null;
            }
        }

        private string? FormatValue(DataModel.Responses.Directory.UserDetailsResponse response)
        {
            // A null return means there is no template, so the caller falls back to the
            // EmployeeProperty field.
            if (StringFormat == null) return null;

            // Tokens are replaced in order, and a null field replaces its token with nothing.
            // Example: "@FirstName @LastName" with FirstName "Ann" and LastName null gives "Ann ",
            // which Trim turns into "Ann".
            return StringFormat
                .Replace("@Name", response.FullName)
                .Replace("@FirstName", response.FirstName)
                .Replace("@LastName", response.LastName)
                .Replace("@Email", response.Email)
                .Replace("@Job", response.Job)
                .Trim();
        }
    }
}

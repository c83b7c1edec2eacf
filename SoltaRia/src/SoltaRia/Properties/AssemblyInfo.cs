using Xamarin.Forms.Xaml;

// Every XAML file is compiled and checked at build time, not only the pages that ask for it.
[assembly: XamlCompilation(XamlCompilationOptions.Compile)]

using Xamarin.Forms.Xaml;

// Every XAML file is compiled at build time (XamlC), so a XAML error fails the build.
[assembly: XamlCompilation(XamlCompilationOptions.Compile)]

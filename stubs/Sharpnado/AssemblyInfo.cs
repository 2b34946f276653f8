// Stand-in for Sharpnado.Tabs and Sharpnado.Shades, which no registry here serves: the XAML
// namespace the app's views declare.
using Xamarin.Forms;

[assembly: XmlnsDefinition("http://sharpnado.com", "Sharpnado.Shades")]
[assembly: XmlnsDefinition("http://sharpnado.com", "Sharpnado.Tabs")]

// Stand-in for Prism (Prism.Forms/Prism.Unity.Forms), which no registry here serves: the XAML
// namespace the app's prism: prefix points at.
using Xamarin.Forms;

[assembly: XmlnsDefinition("http://prismlibrary.com", "Prism.Unity")]
[assembly: XmlnsDefinition("http://prismlibrary.com", "Prism.Mvvm")]

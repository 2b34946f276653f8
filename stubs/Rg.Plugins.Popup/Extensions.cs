// Stand-in for Rg.Plugins.Popup, which no registry here serves: the app imports this namespace
// but calls nothing from it; a namespace exists in an assembly only through a type.
namespace Rg.Plugins.Popup.Extensions
{
    internal static class NavigationExtension
    {
    }
}

// Stand-in for Prism (Prism.Core), which no registry here serves: the app imports Prism.Commands
// but uses none of its commands (Xamarin.Forms.Command serves instead); a namespace exists in an
// assembly only through a type.
namespace Prism.Commands
{
    internal static class CommandsNamespace
    {
    }
}

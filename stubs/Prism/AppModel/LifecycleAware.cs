// Stand-in for Prism (Prism.Forms), which no registry here serves: the page and application
// lifecycle calls a page or its view model can take.
namespace Prism.AppModel
{
    /// <summary>Called when the page appears on or leaves the screen.</summary>
    public interface IPageLifecycleAware
    {
        void OnAppearing();

        void OnDisappearing();
    }

    /// <summary>Called on the current page when the app comes back or goes to the background.</summary>
    public interface IApplicationLifecycleAware
    {
        void OnResume();

        void OnSleep();
    }
}

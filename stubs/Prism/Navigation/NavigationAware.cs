// Stand-in for Prism (Prism.Forms), which no registry here serves: the navigation calls a page
// or its view model can take.
namespace Prism.Navigation
{
    /// <summary>Called with the navigation's parameters before the new page is shown.</summary>
    public interface IInitialize
    {
        void Initialize(INavigationParameters parameters);
    }

    public interface INavigatedAware
    {
        /// <summary>Called on the page being left, with the navigation's parameters.</summary>
        void OnNavigatedFrom(INavigationParameters parameters);

        /// <summary>Called on the page shown, with the navigation's parameters and mode.</summary>
        void OnNavigatedTo(INavigationParameters parameters);
    }

    public interface INavigationAware : INavigatedAware
    {
    }

    /// <summary>Called once a page has left the navigation for good.</summary>
    public interface IDestructible
    {
        void Destroy();
    }
}

// Stand-in for Xamarin.Android's runtime (Mono.Android), which cannot be had off a phone:
// only what the Android head's generated Resource class calls.
namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        // On a phone this copies the app's resource ids into the libraries' Resource classes;
        // this head has no libraries with resources, so there is nothing to copy.
        public static void UpdateIdValues()
        {
        }
    }
}

// Plain stand-in for Xamarin.Android (Mono.Android), which is not served here.
namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        public static void UpdateIdValues() { }
    }
}

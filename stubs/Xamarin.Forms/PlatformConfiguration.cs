// Plain stand-in for the NuGet package Xamarin.Forms, which is not served here.
// AddUserPage's code-behind imports this namespace and uses nothing from it.
namespace Xamarin.Forms.PlatformConfiguration.AndroidSpecific
{
    static class NamespaceMarker { }
}

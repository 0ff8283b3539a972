// Plain stand-in for the NuGet package Xamarin.Forms, which is not served here.
using System;

namespace Xamarin.Forms.Xaml
{
    public enum XamlCompilationOptions
    {
        Compile
    }

    public class XamlCompilationAttribute : Attribute
    {
        public XamlCompilationAttribute(XamlCompilationOptions options) { }
    }

    public class XamlFilePathAttribute : Attribute
    {
        public XamlFilePathAttribute(string filePath) { }
    }
}

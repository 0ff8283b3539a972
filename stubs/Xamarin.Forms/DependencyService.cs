// Plain stand-in for the NuGet package Xamarin.Forms, which is not served here.
using System;
using System.Collections.Generic;

namespace Xamarin.Forms
{
    public static class DependencyService
    {
        static readonly Dictionary<Type, object> services = new Dictionary<Type, object>();

        /// <summary>
        /// Builds the instance here; Xamarin.Forms builds it at the first Get.
        /// </summary>
        public static void Register<T, TImpl>() where T : class where TImpl : class, T, new()
            => services[typeof(T)] = new TImpl();

        public static T Get<T>() where T : class
            => services.TryGetValue(typeof(T), out object service) ? (T)service : null;
    }
}

// Plain stand-in for the NuGet package Xamarin.Forms, which is not served here.
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Xamarin.Forms
{
    public class BindableObject : INotifyPropertyChanged
    {
        object bindingContext;

        public event PropertyChangedEventHandler PropertyChanged;

        public object BindingContext
        {
            get => bindingContext;
            set { bindingContext = value; OnPropertyChanged(); }
        }

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
            => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    public class Element : BindableObject
    {
        // Loads nothing: the XAML is not read by this stand-in.
        protected void InitializeComponent() { }
    }

    public class View : Element { }

    public class ContentView : View { }
}

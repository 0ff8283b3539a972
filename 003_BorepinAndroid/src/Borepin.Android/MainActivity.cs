// Stands in for the Android head: hosts Borepin in a console and reads a user's touches from standard input.
//   Name=value   types value into the bound property Name of the current page's view model
//   Name         taps the bound command Name
//   tab N        opens tab N (from 0) of the main page
//   back         goes back one page
//   scan TEXT    the camera reads TEXT
// Paths such as ServerListItemViewModel_List[0].SelectInstanceCommand reach list items.
// Async commands run to their end (MainLooper) before it prints.
// After each line it prints the current page and its view model's bound values; alerts are printed as they come.
// The NFC reader is the stand-in of stubs/NFC, registered with DependencyService at start.
using System;
using System.Collections;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Input;
using Borepin.Service;
using NFC;
using Xamarin.Forms;
using ZXing;

namespace Borepin.Droid
{
    public class MainActivity
    {
        static App app;
        static readonly MainLooper looper = new MainLooper();

        public static void Main()
        {
            SynchronizationContext.SetSynchronizationContext(looper);
            DependencyService.Register<INFCService, SimulatedReader>();
            app = new App();
            Print();
            app.SendStart();
            looper.RunUntilIdle();
            Print();
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                Touch(line.Trim());
                looper.RunUntilIdle();
                Print();
            }
        }

        static void Touch(string line)
        {
            Xamarin.Forms.Page page = CurrentPage(out NavigationPage navigation);
            if (line.StartsWith("tab "))
            {
                if (app.MainPage is TabbedPage tabs && int.TryParse(line.Substring(4), out int tab) && tab >= 0 && tab < tabs.Children.Count)
                    tabs.CurrentPage = tabs.Children[tab];
                else
                    Console.WriteLine($"No such tab: {line.Substring(4)}");
            }
            else if (line == "back")
            {
                if (navigation == null || navigation.PopAsync().Result == null)
                    Console.WriteLine("Nothing to go back to");
            }
            else if (line.StartsWith("scan "))
            {
                if (Set(page.BindingContext, "ScanResult", new Result(line.Substring(5), null, null, BarcodeFormat.QR_CODE)))
                    Tap(page.BindingContext, "ScannedCommand");
            }
            else if (line.Contains('='))
            {
                string[] nameValue = line.Split('=', 2);
                Set(page.BindingContext, nameValue[0], nameValue[1]);
            }
            else
                Tap(page.BindingContext, line);
        }

        // Sets the property at the end of path to value (text is converted to the property's type).
        static bool Set(object viewModel, string path, object value)
        {
            int dot = path.LastIndexOf('.');
            object target = dot < 0 ? viewModel : Get(viewModel, path.Substring(0, dot));
            PropertyInfo property = target?.GetType().GetProperty(path.Substring(dot + 1));
            if (property?.GetSetMethod() == null)
            {
                Console.WriteLine($"No such property to type into: {path}");
                return false;
            }
            property.SetValue(target, value is string text ? Convert.ChangeType(text, property.PropertyType) : value);
            return true;
        }

        static void Tap(object viewModel, string path)
        {
            if (Get(viewModel, path) is ICommand command)
            {
                if (command.CanExecute(null))
                    command.Execute(null);
            }
            else
                Console.WriteLine($"No such command: {path}");
        }

        // The value at a path such as ServerListItemViewModel_List[0].DisplayAddress; null when there is none.
        static object Get(object target, string path)
        {
            foreach (Match part in Regex.Matches(path, @"\[(\d+)\]|\w+"))
                if (part.Groups[1].Success)
                    target = target is IList list && int.Parse(part.Groups[1].Value) < list.Count ? list[int.Parse(part.Groups[1].Value)] : null;
                else
                    target = target?.GetType().GetProperty(part.Value)?.GetValue(target);
            return target;
        }

        static Xamarin.Forms.Page CurrentPage(out NavigationPage navigation)
        {
            Xamarin.Forms.Page page = app.MainPage;
            navigation = null;
            while (page is TabbedPage || page is NavigationPage)
                if (page is TabbedPage tabs)
                    page = tabs.CurrentPage;
                else
                {
                    navigation = (NavigationPage)page;
                    page = navigation.CurrentPage;
                }
            return page;
        }

        static void Print()
        {
            Xamarin.Forms.Page page = CurrentPage(out _);
            Console.WriteLine($"== {page.GetType().Name}");
            Print(null, page.BindingContext);
        }

        // Values of Borepin's own types are printed property by property, lists item by item; commands are left out.
        static void Print(string path, object value)
        {
            if (value is IList list)
            {
                for (int i = 0; i < list.Count; i++)
                    Print($"{path}[{i}]", list[i]);
            }
            else if (value != null && value.GetType().Assembly == typeof(App).Assembly)
            {
                foreach (PropertyInfo property in value.GetType().GetProperties())
                    if (!typeof(ICommand).IsAssignableFrom(property.PropertyType))
                        Print(path == null ? property.Name : $"{path}.{property.Name}", property.GetValue(value));
            }
            else if (path != null)
                Console.WriteLine($"  {path} = {value}");
        }
    }
}

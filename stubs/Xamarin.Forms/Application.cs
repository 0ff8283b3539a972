// Plain stand-in for the NuGet package Xamarin.Forms, which is not served here.
// Properties are kept as strings in properties.json, in the folder named by BOREPIN_DATA
// (default: the user's local application data folder, Borepin).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Threading.Tasks;

namespace Xamarin.Forms
{
    public class Application : Element
    {
        static string PropertiesFile => Path.Combine(
            Environment.GetEnvironmentVariable("BOREPIN_DATA")
                ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Borepin"),
            "properties.json");

        Page mainPage;

        public Application()
        {
            Current = this;
            // Values read back from the file here are always strings, unlike Xamarin.Forms, which
            // restores the stored types.
            if (File.Exists(PropertiesFile))
                foreach (KeyValuePair<string, string> property in JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(PropertiesFile)))
                    Properties[property.Key] = property.Value;
        }

        public static Application Current { get; private set; }

        public IDictionary<string, object> Properties { get; } = new Dictionary<string, object>();

        public Page MainPage
        {
            get => mainPage;
            set { mainPage?.SendDisappearing(); mainPage = value; value.SendAppearing(); }
        }

        public Task SavePropertiesAsync()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(PropertiesFile));
            return File.WriteAllTextAsync(PropertiesFile, JsonSerializer.Serialize(Properties));
        }

        // Called by the platform head once the application is created.
        public void SendStart() => OnStart();

        protected virtual void OnStart() { }
    }
}

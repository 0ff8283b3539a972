/*
 * Reads every embedded XAML resource of the app assembly and keys each by the class named in its
 * x:Class attribute. Each binding path is then resolved one segment at a time against the matching
 * view model by reflection. Unresolved paths are gathered, so a single assertion reports all of
 * them together.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Borepin;
using Xunit;

public class XamlBindingTests
{
    // Each binding path of a page's or view's XAML names a public property of its view model,
    // Borepin.ViewModel.<class>ViewModel; pages and views without one are left aside.
    [Fact]
    public void EveryBindingNamesAViewModelProperty()
    {
        Assembly borepin = typeof(App).Assembly;
        Dictionary<string, string> xamlByClass = borepin.GetManifestResourceNames()
            .Where(name => name.EndsWith(".xaml"))
            .Select(name => new StreamReader(borepin.GetManifestResourceStream(name)).ReadToEnd())
            .ToDictionary(xaml => Regex.Match(xaml, "x:Class=\"([\\w.]+)\"").Groups[1].Value);
        List<string> missing = new List<string>();
        int bindings = 0;
        foreach ((string className, string xaml) in xamlByClass)
        {
            // ConnectionStateView binds to the view models of the pages that contain it.
            IEnumerable<string> owners = className == "Borepin.View.ConnectionStateView"
                ? xamlByClass.Where(page => page.Value.Contains("<views:ConnectionStateView")).Select(page => page.Key)
                : new[] { className };
            foreach (string owner in owners)
            {
                // For example, Borepin.Page.SelectServerPage maps to
                // Borepin.ViewModel.SelectServerPageViewModel.
                Type viewModel = borepin.GetType("Borepin.ViewModel." + owner.Split('.').Last() + "ViewModel");
                if (viewModel == null)
                    continue;
                // Captures the dotted path after "{Binding ", after "{Binding Path=" and inside
                // <Binding Path="…">; bindings written any other way are not counted.
                foreach (Match binding in Regex.Matches(xaml, "(?:\\{Binding (?:Path=)?|<Binding Path=\")([\\w.]+)"))
                {
                    Type type = viewModel;
                    foreach (string name in binding.Groups[1].Value.Split('.'))
                        type = type?.GetProperty(name)?.PropertyType;
                    if (type == null)
                        missing.Add($"{className}: {binding.Groups[1].Value} on {viewModel.Name}");
                    bindings++;
                }
            }
        }
        Assert.Empty(missing);
        // Guards against the patterns matching nothing at all, which would let the empty missing
        // list pass vacuously.
        Assert.NotEqual(0, bindings);
    }
}

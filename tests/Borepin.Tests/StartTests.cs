/*
 * Starts the app with an empty temporary data directory and checks that the start page gives way
 * to server selection, bound to its own view model.
 */
using System;
using System.IO;
using Borepin;
using Borepin.Page;
using Borepin.Page.AddServerProcess;
using Borepin.ViewModel;
using Xamarin.Forms;
using Xunit;

public class StartTests
{
    [Fact]
    public void StartWithEmptyStoreShowsAddServerPage()
    {
        Environment.SetEnvironmentVariable("BOREPIN_DATA", Directory.CreateTempSubdirectory().FullName);
        App app = new App();
        Assert.IsType<StartPage>(app.MainPage);

        app.SendStart();

        // The cast throws, failing the test, if MainPage is not a NavigationPage after SendStart.
        Page page = ((NavigationPage)app.MainPage).CurrentPage;
        Assert.IsType<SelectServerPage>(page);
        Assert.IsType<SelectServerPageViewModel>(page.BindingContext);
    }
}

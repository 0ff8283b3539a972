// Plain stand-in for the NuGet package Xamarin.Forms, which is not served here.
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Xamarin.Forms
{
    /// <summary>
    /// Holds only push and pop, whereas the INavigation of Xamarin.Forms also has modal pushes,
    /// PopToRootAsync and the navigation stacks.
    /// </summary>
    public interface INavigation
    {
        Task PushAsync(Page page);
        Task<Page> PopAsync();
    }

    public class NavigationPage : Page, INavigation
    {
        readonly List<Page> stack = new List<Page>();

        public NavigationPage(Page root)
        {
            Navigation = this;
            root.Navigation = this;
            stack.Add(root);
        }

        public Page CurrentPage => stack[stack.Count - 1];

        public Task PushAsync(Page page)
        {
            page.Navigation = this;
            CurrentPage.SendDisappearing();
            stack.Add(page);
            page.SendAppearing();
            return Task.CompletedTask;
        }

        public Task<Page> PopAsync()
        {
            if (stack.Count == 1)
                return Task.FromResult<Page>(null);
            Page page = CurrentPage;
            stack.RemoveAt(stack.Count - 1);
            page.SendDisappearing();
            CurrentPage.SendAppearing();
            return Task.FromResult(page);
        }

        internal override void SendAppearing()
        {
            base.SendAppearing();
            CurrentPage.SendAppearing();
        }

        internal override void SendDisappearing()
        {
            base.SendDisappearing();
            CurrentPage.SendDisappearing();
        }
    }
}

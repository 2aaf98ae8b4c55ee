// A plain stand-in for the phone, not the Xamarin.Forms platform: it hosts the app in a console,
// prints each page the web view shows, and takes a typed address as a link and "back" as the back key.
using System;
using System.Collections.Generic;
using System.Reflection;
using TalneVan;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Phone
{
    public class Host : DispatchProxy
    {
        // The platform services that new App() calls.
        protected override object Invoke(MethodInfo method, object[] args) => method.Name switch
        {
            "GetAssemblies" => AppDomain.CurrentDomain.GetAssemblies(),
            "get_RequestedTheme" => OSAppTheme.Unspecified,
            "GetSystemResources" => new ResourceDictionary(),
            _ => throw new NotSupportedException(method.Name),
        };

        public static void Main()
        {
            Device.PlatformServices = Create<IPlatformServices, Host>();
            DependencyService.RegisterSingleton(Create<ISystemResourcesProvider, Host>());
            var page = (ContentPage)new App().MainPage;
            var webView = (WebView)page.Content;
            var controller = (IWebViewController)webView;
            var history = new Stack<string>();
            var back = false;
            // The page before loads once the back key is handled, as on a phone.
            controller.GoBackRequested += (sender, args) => back = history.Count > 1;
            void Show(string url, WebNavigationEvent navigationEvent)
            {
                history.Push(url);
                Console.WriteLine(url);
                controller.SendNavigated(new WebNavigatedEventArgs(navigationEvent, webView.Source, url, WebNavigationResult.Success));
            }
            Show(((UrlWebViewSource)webView.Source).Url, WebNavigationEvent.NewPage);
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                if (line != "back")
                    Show(line, WebNavigationEvent.NewPage);
                else if (!page.SendBackButtonPressed())
                    return;
                else if (back)
                {
                    history.Pop();
                    Show(history.Pop(), WebNavigationEvent.Back);
                }
            }
        }
    }
}

using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using futbolenvivo;
using futbolenvivo.MasterDetailNavigation;
using Xamarin.Forms;
using Xunit;

// Application.Current and MessagingCenter are static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace futbolenvivo.Tests
{
    /// <summary>
    /// Starts the real App on the Android stand-in and works its screens as a user would.
    /// </summary>
    static class TestApp
    {
        public static MainNavPage Start(string deviceCulture = "es-ES")
        {
            CultureInfo.CurrentUICulture = new CultureInfo(deviceCulture);
            AndroidHost.Platform.Init();
            new App();
            return Main;
        }

        public static MainNavPage Main => (MainNavPage)Application.Current.MainPage;

        public static Page Detail(MainNavPage nav) => ((NavigationPage)nav.Detail).CurrentPage;

        public static ListView Menu(MainNavPage nav) => ((MainNavPageMaster)nav.Master).ListView;

        public static List<MainNavPageMenuItem> MenuItems(MainNavPage nav) => Menu(nav).ItemsSource.Cast<MainNavPageMenuItem>().ToList();

        /// <summary>Chooses the menu entry with this title and gives the page shown as the detail.</summary>
        public static Page Open(MainNavPage nav, string title)
        {
            Menu(nav).SelectedItem = MenuItems(nav).First(item => item.Title == title);
            return Detail(nav);
        }

        public static IEnumerable<Element> Tree(Element element)
        {
            yield return element;
            foreach (Element child in ((IElementController)element).LogicalChildren)
                foreach (Element descendant in Tree(child))
                    yield return descendant;
        }

        /// <summary>Taps the view that has a tap gesture and a label with this text.</summary>
        public static void Tap(Element root, string text)
        {
            View view = Tree(root).OfType<View>().First(v => v.GestureRecognizers.Any() && Tree(v).OfType<Label>().Any(label => label.Text == text));
            foreach (TapGestureRecognizer tap in view.GestureRecognizers)
                tap.SendTapped(view);
        }

        public static Page Popup => Application.Current.MainPage.Navigation.ModalStack.Last();

        public static List<string> Addresses(Page page) => Tree(page).OfType<WebView>().Select(web => ((UrlWebViewSource)web.Source).Url).ToList();

        /// <summary>The language chip of HomePage or ConfigurationPage: its text and its icon.</summary>
        public static (string, string) Chip(Page page) => (page.FindByName<Label>("languageText").Text, ((FileImageSource)page.FindByName<Image>("languageIcon").Source).File);
    }
}

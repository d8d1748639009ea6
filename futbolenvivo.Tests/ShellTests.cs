/*
 * Checks the master-detail shell. It covers the menu's entries in order, choosing a menu entry or
 * a home button to show the matching country page, and the button that toggles the menu. It also
 * checks the default time zone in every league page's widget addresses and the loader that runs
 * while a widget loads. Each test builds a fresh App through Start.
 */
using System;
using System.Linq;
using futbolenvivo.MasterDetailNavigation;
using futbolenvivo.Pages;
using Xamarin.Forms;
using Xunit;
using static futbolenvivo.Tests.TestApp;

namespace futbolenvivo.Tests
{
    public class ShellTests
    {
        [Fact]
        public void StartShowsTheMenuAndTheHomePage()
        {
            var nav = Start();

            Assert.Equal(new[] { "Inicio", "Argentina", "Brasil", "Chile", "Colombia", "España", "México", "Internacional", "Configuración" },
                MenuItems(nav).Select(item => item.Title));
            Assert.IsType<HomePage>(Detail(nav));
            Assert.Equal("Fútbol en vivo", Detail(nav).Title);
        }

        [Fact]
        public void ChoosingAMenuEntryShowsItsPageAndClosesTheMenu()
        {
            var nav = Start();
            nav.IsPresented = true;

            // Choosing an entry builds the page from the item's TargetType, titles it with the
            // item's title, closes the menu and clears the selection so the same entry can be
            // chosen again.
            var page = Open(nav, "España");
            Assert.IsType<EspanaPage>(page);
            Assert.Equal("España", page.Title);
            Assert.False(nav.IsPresented);
            Assert.Null(Menu(nav).SelectedItem);

            page = Open(nav, "México");
            Assert.IsType<MexicoPage>(page);
            Assert.Equal("México", page.Title);
        }

        [Fact]
        public void CloseMenuButtonTogglesTheMenu()
        {
            var nav = Start();
            // The master page holds exactly one button; Single fails the test if there are none or
            // more.
            var button = Tree(nav.Master).OfType<Button>().Single();
            Assert.True(button.IsVisible);

            ((IButtonController)button).SendClicked();
            // Each click flips IsPresented, so two clicks end where the menu began, closed.
            Assert.True(nav.IsPresented);
            ((IButtonController)button).SendClicked();
            Assert.False(nav.IsPresented);
        }

        [Fact]
        public void HomeButtonsShowTheirCountryPage()
        {
            var nav = Start();
            var home = Detail(nav);

            // Each label is paired with the page type its home button must show; the shown page's
            // title must also equal the label.
            var buttons = new (string, Type)[]
            {
                ("Argentina", typeof(ArgentinaPage)), ("Brasil", typeof(BrasilPage)), ("Chile", typeof(ChilePage)),
                ("Colombia", typeof(ColombiaPage)), ("España", typeof(EspanaPage)), ("Mexico", typeof(MexicoPage)),
                ("Internacional", typeof(InternacionalPage))
            };
            foreach (var (label, pageType) in buttons)
            {
                Tap(home, label);
                Assert.IsType(pageType, Detail(nav));
                Assert.Equal(label, Detail(nav).Title);
            }
        }

        [Fact]
        public void LeaguePagesCarryTheSavedTimeZone()
        {
            var nav = Start();

            foreach (var league in new[] { "Argentina", "Brasil", "Chile", "Colombia", "España", "México", "Internacional" })
            {
                var addresses = Addresses(Open(nav, league));
                // Each league page holds two or three widgets, and all must carry Europe/Madrid,
                // the default App writes when no time zone is saved.
                Assert.InRange(addresses.Count, 2, 3);
                Assert.All(addresses, address => Assert.Contains("timezone=Europe/Madrid&", address));
            }
        }

        [Fact]
        public void LoaderRunsUntilThePageHasLoaded()
        {
            var nav = Start();
            var loader = Open(nav, "España").FindByName<WebViewWithLoader>("Round");
            var web = Tree(loader).OfType<WebView>().Single();
            var indicator = Tree(loader).OfType<ActivityIndicator>().Single();
            // SetWebView gives the inner web view the shared App.WebViewWidth and the height the
            // page passes, 400 for the round widget.
            Assert.Equal(App.WebViewWidth, web.WidthRequest);
            Assert.Equal(400, web.HeightRequest);

            ((IWebViewController)web).SendNavigating(new WebNavigatingEventArgs(WebNavigationEvent.NewPage, web.Source, "https://www.fctables.com/"));
            // Navigating starts the indicator and Navigated stops it; the events are raised by
            // hand to drive the loader through one load.
            Assert.True(indicator.IsRunning);
            ((IWebViewController)web).SendNavigated(new WebNavigatedEventArgs(WebNavigationEvent.NewPage, web.Source, "https://www.fctables.com/", WebNavigationResult.Success));
            Assert.False(indicator.IsRunning);
        }
    }
}

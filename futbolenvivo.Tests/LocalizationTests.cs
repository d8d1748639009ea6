/*
 * Checks the app's language handling end to end. The language chip on the home and settings pages
 * follows the device culture until a language is chosen. Choosing one in the popup stores its
 * initials and rebuilds the main page in that language. Initials map to a language name.
 */
using futbolenvivo.Localization;
using futbolenvivo.PopUps;
using Xamarin.Forms;
using Xunit;
using static futbolenvivo.Tests.TestApp;

namespace futbolenvivo.Tests
{
    public class LocalizationTests
    {
        [Fact]
        public void ChipShowsTheDeviceLanguageWhenNoneIsSaved()
        {
            // With no saved language, App takes the culture from ILocalize, which returns the UI
            // culture Start sets, so en-US gives the English chip.
            var nav = Start("en-US");

            Assert.Equal(("English", "english.png"), Chip(Detail(nav)));
            Assert.Equal(("English", "english.png"), Chip(Open(nav, "Settings")));
        }

        [Fact]
        public void ChoosingALanguageSavesItAndRebuildsTheScreens()
        {
            var nav = Start();

            Tap(Detail(nav), "Español");
            Assert.IsType<LanguageSelectorPopUp>(Popup);
            Tap(Popup, "Inglés");

            Assert.Equal("en", Application.Current.Properties["language"]);
            Assert.Empty(Application.Current.MainPage.Navigation.ModalStack);
            // Handle_Language_Chosen replaces Application.Current.MainPage with a new MainNavPage,
            // so the old reference no longer shows the screens and must be read again.
            nav = Main;
            Assert.Equal("Home", MenuItems(nav)[0].Title);
            Assert.Equal("Live football", Detail(nav).Title);
            Assert.Equal(("English", "english.png"), Chip(Detail(nav)));
            Assert.Equal(("English", "english.png"), Chip(Open(nav, "Settings")));

            Tap(Detail(nav), "English");
            Tap(Popup, "Spanish");
            Assert.Equal("es", Application.Current.Properties["language"]);
            Assert.Equal("Inicio", MenuItems(Main)[0].Title);
            Assert.Equal(("Español", "spanish.png"), Chip(Detail(Main)));
        }

        [Fact]
        public void LanguageFromInitials()
        {
            Assert.Equal("Spanish", TranslateExtension.GetLanguageFromInitials("es"));
            Assert.Equal("English", TranslateExtension.GetLanguageFromInitials("en"));
            // Any initials other than en, here fr, fall back to Spanish.
            Assert.Equal("Spanish", TranslateExtension.GetLanguageFromInitials("fr"));
        }
    }
}

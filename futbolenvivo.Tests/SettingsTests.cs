/*
 * Checks the settings page. Its version label is built from the assembly version. Its time zone
 * picker writes the choice and its index to Application.Current.Properties for pages built later.
 * Its rate entry opens a store address through the platform's URI opener.
 */
using System;
using System.IO;
using Xamarin.Forms;
using Xunit;
using static futbolenvivo.Tests.TestApp;

namespace futbolenvivo.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void SettingsShowVersionAndBuildFromTheProject()
        {
            // Start defaults to es-ES, so the settings entry is found by its Spanish title.
            var settings = Open(Start(), "Configuración");

            Assert.Equal("Version: 1.0.0 Build: 1", settings.FindByName<Label>("VersionAndBuildNumber").Text);
        }

        [Fact]
        public void ChosenTimeZoneIsStoredShownAgainAndUsedByLeaguePages()
        {
            var nav = Start();
            var picker = Open(nav, "Configuración").FindByName<Picker>("TimeZonePicker");
            Assert.Equal("Europe/Madrid", picker.SelectedItem);

            picker.SelectedItem = "America/Bogota";
            Assert.Equal("America/Bogota", Application.Current.Properties["timezone"]);
            // The index is stored next to the name so a reopened picker shows the same entry; 61
            // is America/Bogota's position in the picker's list.
            Assert.Equal(61, Application.Current.Properties["timezoneindex"]);
            // Nothing selected: the stored choice stays.
            picker.SelectedIndex = -1;
            Assert.Equal(61, Application.Current.Properties["timezoneindex"]);

            Assert.Equal("America/Bogota", Open(nav, "Configuración").FindByName<Picker>("TimeZonePicker").SelectedItem);
            // League pages read the time zone when they are built, so a page opened after the
            // change carries the new zone in every widget address.
            Assert.All(Addresses(Open(nav, "Argentina")), address => Assert.Contains("timezone=America/Bogota&", address));
        }

        [Fact]
        public void RateOpensTheAndroidStoreLink()
        {
            var settings = Open(Start(), "Configuración");
            var output = new StringWriter();
            var console = Console.Out;
            // The host's OpenUriAction writes the address to the console, so output is captured
            // here and the previous writer is restored in finally even if the tap throws.
            Console.SetOut(output);
            try
            {
                Tap(settings, "Calificar la app");
            }
            finally
            {
                Console.SetOut(console);
            }

            Assert.Equal("Open market://details?id=com.futbolenvivo", output.ToString().Trim());
        }
    }
}

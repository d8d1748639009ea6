/*
 * Builds the settings screen. The constructor wires the time zone picker so each selection is
 * saved to the application's Properties store, restores the saved picker index, shows version and
 * build text, and chooses the language icon and label from a saved language or the device culture.
 * Click handlers open a language popup, share a platform-specific store link and open a
 * platform-specific rating link.
 */
using futbolenvivo.Localization;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace futbolenvivo.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConfigurationPage : ToolbarPage
    {
        public ConfigurationPage()
        {
            InitializeComponent();

            // The handler is attached before the index is restored below, so restoring a different
            // index also fires it and rewrites both keys.
            TimeZonePicker.SelectedIndexChanged += (sender, e) =>
            {
                var picker = (Picker)sender;
                int selectedIndex = picker.SelectedIndex;
                // An index of -1 means nothing is selected, so nothing is stored.
                if (selectedIndex != -1)
                {
                    Application.Current.Properties["timezone"] = picker.Items[selectedIndex];
                    Application.Current.Properties["timezoneindex"] = selectedIndex;
                }
            };
            // The cast expects "timezoneindex" to already exist and hold an int; a missing key
            // throws.
            TimeZonePicker.SelectedIndex = (int)Application.Current.Properties["timezoneindex"];
            VersionAndBuildNumber.Text = "Version: " + DependencyService.Get<IAppVersionAndBuild>().GetVersionNumber() + " Build: " + DependencyService.Get<IAppVersionAndBuild>().GetBuildNumber();

            string lang;
            // A saved language wins; otherwise the device culture's two-letter code is used.
            if (Application.Current.Properties.ContainsKey("language"))
                lang = TranslateExtension.GetLanguageFromInitials(Application.Current.Properties["language"].ToString());
            else
                lang = TranslateExtension.GetLanguageFromInitials(DependencyService.Get<ILocalize>().GetCurrentCultureInfo().TwoLetterISOLanguageName);
            // The icon file name is the lowercased language name plus ".png".
            languageIcon.Source = lang.ToLower() + ".png";
            languageText.Text = TranslateExtension.ProvideValue(lang);
        }

        async void Handle_Language_Clicked(object sender, System.EventArgs e)
        {
            var languageSelectorPopUp = new PopUps.LanguageSelectorPopUp();
            await Navigation.PushPopupAsync(languageSelectorPopUp);
        }
        async void Handle_Shared_Clicked(object sender, System.EventArgs e)
        {
            string link = AppResources.IOSAppLink;
            // The iOS link is the default, so any platform other than Android gets it.
            if (Device.RuntimePlatform == Device.Android)
                link = AppResources.AndroidAppLink;

            await Share.RequestAsync(new ShareTextRequest
            {
                Uri = link,
                Title = AppResources.ShareText
            });
        }
        void Handle_Rated_Clicked(object sender, System.EventArgs e)
        {
            string link = AppResources.IOSRateAppLink;
            if (Device.RuntimePlatform == Device.Android)
                link = AppResources.AndroidRateAppLink;
            Device.OpenUri(new System.Uri(link));
        }
    }
}

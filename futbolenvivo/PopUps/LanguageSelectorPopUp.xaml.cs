using System;
using System.Globalization;
using futbolenvivo.Localization;
using futbolenvivo.MasterDetailNavigation;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace futbolenvivo.PopUps
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LanguageSelectorPopUp : PopupPage
    {
        public LanguageSelectorPopUp()
        {
            InitializeComponent();
        }

        async void Handle_Language_Chosen(object sender, EventArgs e)
        {
            // The tapped row's CommandParameter holds the language's initials.
            string initials = ((TappedEventArgs)e).Parameter.ToString();
            Application.Current.Properties["language"] = initials;
            AppResources.Culture = new CultureInfo(initials);

            await Navigation.PopPopupAsync();

            // A new menu and home page, so every screen shows the new language.
            Application.Current.MainPage = new MainNavPage();
        }
    }
}

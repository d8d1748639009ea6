/*
 * Builds the home screen: it picks a display language from the saved "language" app property or,
 * if none is saved, from the device culture's two-letter code, then shows that language's icon and
 * translated name and fills a short competitions list from localized resources. Tapping the
 * language control opens a selector popup. Each country handler creates its page with a fixed
 * title and broadcasts it on "HomeButtonClicked", so whoever subscribes on the App decides how to
 * show it.
 */
using System;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using futbolenvivo.PopUps;
using futbolenvivo.Localization;

namespace futbolenvivo.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HomePage : ToolbarPage
    {
        public HomePage()
        {
            InitializeComponent();
            string selectedLanguage;

            // A saved choice takes precedence over the device culture.
            if (Application.Current.Properties.ContainsKey("language"))
            {
                selectedLanguage = TranslateExtension.GetLanguageFromInitials(Application.Current.Properties["language"].ToString());
            }
            else
            {
                selectedLanguage = TranslateExtension.GetLanguageFromInitials(DependencyService.Get<ILocalize>().GetCurrentCultureInfo().TwoLetterISOLanguageName);
            }

            // The icon file is the lowercased language name plus ".png", so a returned name "X"
            // loads "x.png".
            languageIcon.Source = $"{selectedLanguage.ToLower()}.png";
            languageText.Text = TranslateExtension.ProvideValue(selectedLanguage);

            string[] items = { AppResources.Item1, AppResources.Item2, AppResources.Item3 };

            competitionsListView.ItemsSource = items;

            // Each row is given 30 units, so three items give a height of 90.
            competitionsListView.HeightRequest = items.Length * 30;

        }

        async void Handle_Language_Clicked(object sender, EventArgs e)
        {
            var popup = new LanguageSelectorPopUp();

            // The popup is shown over this page, and the handler resumes once the push finishes.
            await Navigation.PushPopupAsync(popup);
        }

        void Handle_Argentina_Clicked(object sender, EventArgs e)
        {
            ArgentinaPage ar = new ArgentinaPage
            {
                Title = "Argentina"
            };

            // The App instance is the sender and the page is typed as Page, so only subscribers
            // registered with those types receive it.
            MessagingCenter.Send((App)App.Current, "HomeButtonClicked", ar as Page);
        }

        void Handle_Brasil_Clicked(object sender, EventArgs e)
        {
            BrasilPage br = new BrasilPage
            {
                Title = "Brasil"
            };

            MessagingCenter.Send((App)App.Current, "HomeButtonClicked", br as Page);
        }

        void Handle_Chile_Clicked(object sender, EventArgs e)
        {
            ChilePage cl = new ChilePage
            {
                Title = "Chile"
            };

            MessagingCenter.Send((App)App.Current, "HomeButtonClicked", cl as Page);
        }

        void Handle_Colombia_Clicked(object sender, EventArgs e)
        {
            ColombiaPage co = new ColombiaPage
            {
                Title = "Colombia"
            };

            MessagingCenter.Send((App)App.Current, "HomeButtonClicked", co as Page);
        }

        void Handle_Espana_Clicked(object sender, EventArgs e)
        {
            EspanaPage es = new EspanaPage
            {
                Title = "España"
            };

            MessagingCenter.Send((App)App.Current, "HomeButtonClicked", es as Page);
        }

        void Handle_Mexico_Clicked(object sender, EventArgs e)
        {
            MexicoPage mx = new MexicoPage
            {
                Title = "Mexico"
            };

            MessagingCenter.Send((App)App.Current, "HomeButtonClicked", mx as Page);
        }

        void Handle_Internacional_Clicked(object sender, EventArgs e)
        {
            InternacionalPage ip = new InternacionalPage
            {
                Title = "Internacional"
            };

            MessagingCenter.Send((App)App.Current, "HomeButtonClicked", ip as Page);
        }

        /// <summary>
        /// Only the base behavior runs here.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
        }
    }
}

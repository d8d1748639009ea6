using System.Globalization;
using futbolenvivo.Localization;
using futbolenvivo.MasterDetailNavigation;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace futbolenvivo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class App : Application
    {
        // Width of the fctables widgets embedded in the league pages.
        public static double WebViewWidth = 320;

        public App()
        {
            InitializeComponent();

            // The league pages and the settings page read both keys; 220 is Europe/Madrid's
            // position in ConfigurationPage's list.
            if (!Properties.ContainsKey("timezone"))
            {
                Properties["timezone"] = "Europe/Madrid";
                Properties["timezoneindex"] = 220;
            }

            if (Properties.ContainsKey("language"))
                AppResources.Culture = new CultureInfo(Properties["language"].ToString());
            else
                AppResources.Culture = DependencyService.Get<ILocalize>().GetCurrentCultureInfo();

            MainPage = new MainNavPage();
        }
    }
}

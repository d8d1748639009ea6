/*
 * Builds a page with two localized headings, each above a web view that is handed a fixed URL for
 * a live league-scores table. The constructor must call InitializeComponent first, because the
 * labels and web views it fills in are created from the XAML.
 */
using futbolenvivo.Localization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace futbolenvivo.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LatinAmericaPage : ToolbarPage
    {
        public LatinAmericaPage()
        {
            InitializeComponent();

            // Joins the competition name and the live suffix from the localized resources with a
            // single space.
            ChampionsLeagueLabel.Text = $"{AppResources.ChampionsLeague} {AppResources.EnVivo}";
            string ChampionsLeague_link = "https://www.fctables.com/championsleague/iframe/?type=league-scores&lang_id=4&country=5&stage=&timezone=Europe/Madrid&time=24&width=320&height=448&font=Verdana&fs=12&lh=22&bg=e85f6f&fc=333333&logo=0&tlink=0&scoreb=c60b1e&scorefc=FFFFFF&sgdcoreb=c60b1e&sgdcorefc=FFFFFF&sh=1&hfb=1&hbc=c60b1e&hfc=FFFFFF";
            // Passes the app-wide App.WebViewWidth, which the second view also uses, and a fixed
            // height of 400.
            ChampionsLeague.SetWebView(ChampionsLeague_link, App.WebViewWidth, 400);

            EuropeLeagueLabel.Text = $"{AppResources.EuropaLeague} {AppResources.EnVivo}";
            string EuropeLeague_link = "https://www.fctables.com/europaleague/iframe/?type=league-scores&lang_id=4&country=35&stage=&timezone=Europe/Madrid&time=24&width=320&height=522&font=Verdana&fs=12&lh=22&bg=e85f6f&fc=333333&logo=0&tlink=0&scoreb=c60b1e&scorefc=FFFFFF&sgdcoreb=c60b1e&sgdcorefc=FFFFFF&sh=1&hfb=1&hbc=c60b1e&hfc=FFFFFF";
            EuropeLeague.SetWebView(EuropeLeague_link, App.WebViewWidth, 522);
        }

        protected override void OnAppearing()
        {
            // Only defers to the base page, so nothing here reloads the two web views when the
            // page reappears.
            base.OnAppearing();
        }
    }
}

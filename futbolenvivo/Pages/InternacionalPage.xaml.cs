/*
 * Builds two score-widget URLs from one stored timezone and passes each, with the shared width and
 * its own height, to a separate page element.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace futbolenvivo.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InternacionalPage : ToolbarPage
    {
        public InternacionalPage()
        {
            // Must run first, because it creates the Libertadores and Champions elements used
            // below.
            InitializeComponent();
            // The timezone key must already exist; ?. only turns a null stored value into a null
            // string, which interpolates as empty.
            string timezone = Application.Current.Properties["timezone"]?.ToString();
            string webUrl = $"https://www.fctables.com/copa-libertadores/iframe/?type=league-scores&lang_id=4&country=8&timezone={timezone}&time=24&width=320&height=440&font=Verdana&fs=12&lh=22&bg=FFFFFF&fc=333333&logo=1&tlink=1&scoreb=dd0000&scorefc=FFFFFF&sgdcoreb=8f8d8d&sgdcorefc=FFFFFF&sh=1&hfb=1&hbc=dd0000&hfc=FFFFFF";
            Libertadores.SetWebView(webUrl, App.WebViewWidth, 547);

            // Only the league path and country value differ from the first URL.
            webUrl = $"https://www.fctables.com/championsleague/iframe/?type=league-scores&lang_id=4&country=5&timezone={timezone}&time=24&width=320&height=440&font=Verdana&fs=12&lh=22&bg=FFFFFF&fc=333333&logo=1&tlink=1&scoreb=dd0000&scorefc=FFFFFF&sgdcoreb=8f8d8d&sgdcorefc=FFFFFF&sh=1&hfb=1&hbc=dd0000&hfc=FFFFFF";
            Champions.SetWebView(webUrl, App.WebViewWidth, 400);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
        }
    }
}

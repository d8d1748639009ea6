/*
 * Builds a page with two embedded fctables widgets for the Spanish league, a standings table and
 * league scores, each loaded from a URL carrying the app's stored timezone.
 */
using Rg.Plugins.Popup.Extensions;
using Xamarin.Forms.Xaml;

namespace futbolenvivo.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EspanaPage : ToolbarPage
    {
        public EspanaPage()
        {
            InitializeComponent();

            // The timezone comes from the app's persisted properties; the indexer throws if the
            // key was never stored, while ?. only turns a null value into an empty URL segment.
            string webUrl = "https://www.fctables.com/spain/liga-bbva/iframe/?type=table&lang_id=4&country=201&template=43&team=179755&timezone=" + Xamarin.Forms.Application.Current.Properties["timezone"]?.ToString() + "&time=24&po=1&ma=1&wi=1&dr=1&los=1&gf=0&ga=0&gd=1&pts=1&ng=0&form=0&width=320&height=700&font=Verdana&fs=12&lh=22&bg=FFFFFF&fc=333333&logo=1&tlink=1&ths=1&thb=1&thba=FFFFFF&thc=000000&bc=dddddd&hob=f5f5f5&hobc=ebe7e7&lc=333333&sh=1&hfb=1&hbc=dd0000&hfc=FFFFFF";
            Posiciones.SetWebView(webUrl, App.WebViewWidth, 547);
            // webUrl is reused for the second widget, the league scores, which goes into Round.
            webUrl = "https://www.fctables.com/spain/liga-bbva/iframe/?type=league-scores&lang_id=4&country=201&template=43&timezone=" + Xamarin.Forms.Application.Current.Properties["timezone"]?.ToString() + "&time=24&width=320&height=440&font=Verdana&fs=12&lh=22&bg=FFFFFF&fc=333333&logo=1&tlink=1&scoreb=dd0000&scorefc=FFFFFF&sgdcoreb=8f8d8d&sgdcorefc=FFFFFF&sh=1&hfb=1&hbc=dd0000&hfc=FFFFFF";
            Round.SetWebView(webUrl, App.WebViewWidth, 400);
        }


        /// <summary>
        /// Both widgets are loaded once, in the constructor, so returning to this page does not
        /// rebuild their URLs.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();

        }
    }
}

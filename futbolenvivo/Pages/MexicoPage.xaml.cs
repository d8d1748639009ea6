/*
 * Builds a page with three embedded web views: two league standings tables and a scores list. The
 * constructor builds each remote iframe URL and loads it once. Every URL carries the timezone read
 * from the application's stored properties, so that entry must exist before this page is
 * constructed.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace futbolenvivo.Pages
{
    // Learn more about making custom code visible in the Xamarin.Forms previewer
    // by visiting https://aka.ms/xamarinforms-previewer
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MexicoPage : ToolbarPage
    {
         
        public MexicoPage() {
            InitializeComponent();



            // The indexer throws if the timezone key is missing, while ?.ToString() only turns a
            // stored null into an empty parameter.
            var webUrl = $"https://www.fctables.com/mexico/liga-mx/iframe/?type=table&lang_id=4&country=141&template=150&stage=32857&team=&timezone={Application.Current.Properties["timezone"]?.ToString()}&time=24&po=1&ma=1&wi=1&dr=1&los=1&gf=0&ga=0&gd=1&pts=1&ng=0&form=0&width=320&height=700&font=Verdana&fs=12&lh=22&bg=FFFFFF&fc=333333&logo=1&tlink=1&ths=1&thb=1&thba=FFFFFF&thc=000000&bc=dddddd&hob=f5f5f5&hobc=ebe7e7&lc=333333&sh=1&hfb=1&hbc=dd0000&hfc=FFFFFF";
            // The width comes from the shared App.WebViewWidth, and the height is fixed at 547,
            // below the 700 the URL requests.
            Apertura.SetWebView(webUrl, App.WebViewWidth, 547);


             // Same table query as above with only the stage changed; webUrl is reused for each URL
             // in turn.
             webUrl = $"https://www.fctables.com/mexico/liga-mx/iframe/?type=table&lang_id=4&country=141&template=150&stage=33840&team=&timezone={Application.Current.Properties["timezone"]?.ToString()}&time=24&po=1&ma=1&wi=1&dr=1&los=1&gf=0&ga=0&gd=1&pts=1&ng=0&form=0&width=320&height=700&font=Verdana&fs=12&lh=22&bg=FFFFFF&fc=333333&logo=1&tlink=1&ths=1&thb=1&thba=FFFFFF&thc=000000&bc=dddddd&hob=f5f5f5&hobc=ebe7e7&lc=333333&sh=1&hfb=1&hbc=dd0000&hfc=FFFFFF";
            Clausura.SetWebView(webUrl, App.WebViewWidth, 547);

             // This requests the scores view rather than the table, for a single team value, with
             // its own 450 height.
             webUrl = $"https://www.fctables.com/mexico/liga-mx/iframe/?type=league-scores&lang_id=4&country=141&template=150&stage=32857&team=180559&timezone={Application.Current.Properties["timezone"]?.ToString()}&time=24&width=320&height=450&font=Verdana&fs=12&lh=22&bg=FFFFFF&fc=333333&logo=1&tlink=1&scoreb=dd0000&scorefc=FFFFFF&sgdcoreb=8f8d8d&sgdcorefc=FFFFFF&sh=1&hfb=1&hbc=dd0000&hfc=FFFFFF";

            Round.SetWebView(webUrl, App.WebViewWidth, 450);

        }

        /// <summary>
        /// Nothing reloads here, so the views keep the content loaded by the constructor across
        /// appearances.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
        }
    }
}

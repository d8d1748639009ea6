/*
 * Shows the Argentine league's table and scores as two fctables widgets. Their addresses carry the
 * time zone saved in Application.Current.Properties, read once when the page is built.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace futbolenvivo.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ArgentinaPage : ToolbarPage
    {
        public ArgentinaPage()
        {
            InitializeComponent();

            // The key is present because App writes a default before any page is created.
            string timezone = Application.Current.Properties["timezone"]?.ToString();
            string webUrl = $"https://www.fctables.com/argentina/superliga/iframe/?type=table&lang_id=4&country=9&timezone={timezone}&time=24&po=1&ma=1&wi=1&dr=1&los=1&gf=0&ga=0&gd=1&pts=1&ng=0&form=0&width=320&height=700&font=Verdana&fs=12&lh=22&bg=FFFFFF&fc=333333&logo=1&tlink=1&ths=1&thb=1&thba=FFFFFF&thc=000000&bc=dddddd&hob=f5f5f5&hobc=ebe7e7&lc=333333&sh=1&hfb=1&hbc=dd0000&hfc=FFFFFF";
            // The table widget gets the shared width and a height of 547; the scores widget below
            // gets 400.
            Posiciones.SetWebView(webUrl, App.WebViewWidth, 547);

            webUrl = $"https://www.fctables.com/argentina/superliga/iframe/?type=league-scores&lang_id=4&country=9&timezone={timezone}&time=24&width=320&height=440&font=Verdana&fs=12&lh=22&bg=FFFFFF&fc=333333&logo=1&tlink=1&scoreb=dd0000&scorefc=FFFFFF&sgdcoreb=8f8d8d&sgdcorefc=FFFFFF&sh=1&hfb=1&hbc=dd0000&hfc=FFFFFF";
            // The scores widget reuses the same time zone, so both widgets on a page always agree.
            Round.SetWebView(webUrl, App.WebViewWidth, 400);
        }
    }
}

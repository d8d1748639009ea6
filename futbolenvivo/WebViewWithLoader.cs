using Xamarin.Forms;

namespace futbolenvivo
{
    /// <summary>
    /// A web view with an activity indicator that runs while the page loads.
    /// </summary>
    public class WebViewWithLoader : ContentView
    {
        readonly WebView webView = new WebView();
        readonly ActivityIndicator loader = new ActivityIndicator();

        public WebViewWithLoader()
        {
            webView.Navigating += (sender, e) => loader.IsRunning = true;
            webView.Navigated += (sender, e) => loader.IsRunning = false;
            Content = new Grid { Children = { webView, loader } };
        }

        public void SetWebView(string url, double width, double height)
        {
            webView.WidthRequest = width;
            webView.HeightRequest = height;
            webView.Source = url;
        }
    }
}

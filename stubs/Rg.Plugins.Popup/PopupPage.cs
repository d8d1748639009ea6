// Stand-in for the Rg.Plugins.Popup plug-in, which is not served: a page shown over the current one.
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Pages
{
    public class PopupPage : ContentPage
    {
    }
}

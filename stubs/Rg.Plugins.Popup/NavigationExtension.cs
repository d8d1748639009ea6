// Stand-in for the Rg.Plugins.Popup plug-in, which is not served: a popup is shown and closed through
// the modal stack of the navigation it is pushed on.
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Extensions
{
    public static class NavigationExtension
    {
        public static Task PushPopupAsync(this INavigation navigation, PopupPage page, bool animate = true)
        {
            return navigation.PushModalAsync(page, animate);
        }

        public static Task PopPopupAsync(this INavigation navigation, bool animate = true)
        {
            return navigation.PopModalAsync(animate);
        }
    }
}

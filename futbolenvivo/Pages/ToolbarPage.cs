/*
 * Base of the league pages shown; adds nothing to ContentPage.
 */
using Xamarin.Forms;

namespace futbolenvivo.Pages
{
    public class ToolbarPage : ContentPage
    {
    }
}

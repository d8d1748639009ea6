using System.Globalization;
using Xamarin.Forms;

[assembly: Dependency(typeof(futbolenvivo.Localization.Localize))]
namespace futbolenvivo.Localization
{
    /// <summary>
    /// The device's language, from the UI culture the platform gives the process.
    /// </summary>
    public class Localize : ILocalize
    {
        public CultureInfo GetCurrentCultureInfo()
        {
            return CultureInfo.CurrentUICulture;
        }
    }
}

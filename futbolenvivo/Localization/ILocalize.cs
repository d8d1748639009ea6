/*
 * Supplies the device's culture, used when no language is saved.
 */
using System.Globalization;

namespace futbolenvivo.Localization
{
    public interface ILocalize
    {
        CultureInfo GetCurrentCultureInfo();
    }
}

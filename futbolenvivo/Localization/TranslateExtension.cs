using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace futbolenvivo.Localization
{
    /// <summary>
    /// Gives the text of a key of AppResources in the current language (AppResources.Culture).
    /// </summary>
    [ContentProperty("Text")]
    public class TranslateExtension : IMarkupExtension
    {
        public string Text { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            return ProvideValue(Text);
        }

        public static string ProvideValue(string key)
        {
            return AppResources.ResourceManager.GetString(key, AppResources.Culture);
        }

        /// <summary>
        /// The language name, which is also its translation key; Spanish, the neutral language,
        /// for any initials without a translation.
        /// </summary>
        public static string GetLanguageFromInitials(string initials)
        {
            return initials == "en" ? "English" : "Spanish";
        }
    }
}

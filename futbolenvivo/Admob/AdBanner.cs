// The ad network's banner. Its renderer belongs to the platform head, which is not built here; with no
// renderer this is an empty view.
using Xamarin.Forms;

namespace futbolenvivo.Admob
{
    public class AdBanner : View
    {
        public enum Sizes
        {
            MediumRectangle,
            SmartBannerPortrait
        }

        public Sizes Size { get; set; }
    }
}

// Plain stand-in for the Android host's start: it starts the real App and prints what the screen
// would show, the menu's entries and the title of the page in the detail.
using System;
using futbolenvivo;
using futbolenvivo.MasterDetailNavigation;
using Xamarin.Forms;

namespace AndroidHost
{
    public static class Program
    {
        public static void Main()
        {
            Platform.Init();
            var app = new App();
            app.SendStart();

            var mainNavPage = (MainNavPage)app.MainPage;
            var master = (MainNavPageMaster)mainNavPage.Master;
            Console.WriteLine(master.Title + ":");
            foreach (MainNavPageMenuItem item in master.ListView.ItemsSource)
                Console.WriteLine("  " + item.Title);
            Console.WriteLine("Detail: " + ((NavigationPage)mainNavPage.Detail).CurrentPage.Title);
        }
    }
}

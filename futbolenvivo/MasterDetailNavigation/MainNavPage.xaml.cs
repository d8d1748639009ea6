/*
 * Hosts the menu and the detail. Choosing a menu item builds its page by type inside a new
 * NavigationPage. Two MessagingCenter messages either toggle the menu or show a page sent by App.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace futbolenvivo.MasterDetailNavigation
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class MainNavPage : MasterDetailPage
  {
    public MainNavPage ()
    {
      InitializeComponent ();
      MasterPage.ListView.ItemSelected += ListView_ItemSelected;

      MessagingCenter.Subscribe<EventArgs> (this, "OpenCloseMenu", sender => IsPresented = !IsPresented);
      MessagingCenter.Subscribe<App, Page> (this, "HomeButtonClicked", (sender, page) => Detail = new NavigationPage (page));
    }

    void ListView_ItemSelected (object sender, SelectedItemChangedEventArgs e)
    {
      var item = e.SelectedItem as MainNavPageMenuItem;
      if (item == null)
        return;

      var page = (Page)Activator.CreateInstance (item.TargetType);
      page.Title = item.Title;

      Detail = new NavigationPage (page);
      IsPresented = false;

      // Clearing the selection lets the same entry be chosen again; the null selection this raises
      // returns early above.
      MasterPage.ListView.SelectedItem = null;
    }
  }
}

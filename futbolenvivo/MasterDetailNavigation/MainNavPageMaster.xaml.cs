/*
 * Builds the side menu page of a master-detail layout. The page binds to a private view model that
 * holds a fixed list of menu entries, each pairing a title and icon with the page type it stands
 * for. The page exposes its list view control through a public field. The close button does not
 * navigate; it broadcasts a message so that any subscriber can open or close the menu.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using futbolenvivo.Localization;
using futbolenvivo.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace futbolenvivo.MasterDetailNavigation
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class MainNavPageMaster : ContentPage
  {
    /// <summary>
    /// Public field that stays null until the constructor copies the XAML-generated control into
    /// it.
    /// </summary>
    public ListView ListView;

    public MainNavPageMaster ()
    {
      // Must run first, because it creates MenuItemsListView, which the constructor reads
      // afterwards.
      InitializeComponent ();

      BindingContext = new MainNavPageMasterViewModel ();
      ListView = MenuItemsListView;
    }

    void OnCloseButtonClicked (object sender, EventArgs args)
    {
      // The message goes out with EventArgs.Empty as the sender and the key "OpenCloseMenu". Only
      // subscribers registered for an EventArgs sender under that exact key receive it.
      MessagingCenter.Send (EventArgs.Empty, "OpenCloseMenu");
    }

    class MainNavPageMasterViewModel : INotifyPropertyChanged
    {
      public ObservableCollection<MainNavPageMenuItem> MenuItems
      {
        get;
        set;
      }

      public MainNavPageMasterViewModel ()
      {
        // The entries are built once, and the collection keeps this insertion order. Home and
        // Configurations take their titles from localized resources, while the country titles are
        // fixed strings.
        MenuItems = new ObservableCollection<MainNavPageMenuItem> (new[]
          {
            new MainNavPageMenuItem
            {
              Id = 0,
              Title = AppResources.Home,
              Icon = "home.png",
              TargetType = typeof (HomePage)
            },
            new MainNavPageMenuItem
            {
              Id = 1,
              Title = "Argentina",
              Icon = "argentina.png",
              TargetType = typeof (ArgentinaPage)
            },
            new MainNavPageMenuItem
            {
              Id = 2,
              Title = "Brasil",
              Icon = "brasil.png",
              TargetType = typeof (BrasilPage)
            },
            new MainNavPageMenuItem
            {
              Id = 3,
              Title = "Chile",
              Icon = "chile.png",
              TargetType = typeof (ChilePage)
            },
            new MainNavPageMenuItem
            {
              Id = 4,
              Title = "Colombia",
              Icon = "colombia.png",
              TargetType = typeof (ColombiaPage)
            },
            new MainNavPageMenuItem
            {
              Id = 5,
              Title = "España",
              Icon = "espana.png",
              TargetType = typeof (EspanaPage)
            },
            new MainNavPageMenuItem
            {
              Id = 6,
              Title = "México",
              Icon = "mexico.png",
              TargetType = typeof (MexicoPage)
            },
            new MainNavPageMenuItem
            {
              Id = 6,
              Title = "Internacional",
              Icon = "country.png",
              TargetType = typeof (InternacionalPage)
            },
            new MainNavPageMenuItem
            {
              Id = 7,
              Title = AppResources.Configurations,
              Icon = "settings.png",
              TargetType = typeof (ConfigurationPage)
            }
          });
      }

      #region INotifyPropertyChanged Implementation
      public event PropertyChangedEventHandler PropertyChanged;
      /// <summary>
      /// CallerMemberName fills propertyName with the calling member's name, so a property setter
      /// can call this with no argument.
      /// </summary>
      void OnPropertyChanged ([CallerMemberName] string propertyName = "")
      {
        // Returns early when nothing has subscribed, so no event is raised.
        if (PropertyChanged == null)
          return;

        PropertyChanged.Invoke (this, new PropertyChangedEventArgs (propertyName));
      }
      #endregion
    }
  }
}

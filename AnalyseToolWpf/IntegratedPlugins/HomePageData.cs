/*
 * Sets up the built-in Home plugin's metadata and page settings in its constructor, so a new
 * instance is ready to use without further calls.
 */
using AnalyseToolPluginContracts;
using AnalyseToolPluginContracts.Data;
using AnalyseToolWpf.DataObjects;
using MaterialDesignThemes.Wpf;
using System.Windows;
using System.Windows.Controls;

namespace AnalyseToolWpf.IntegratedPlugins
{
    public class HomePageData : PluginData
    {
        public HomePageData ()
        {
            Info = new PluginInfo
            {
                Author = "Jane Doe",
                Description = "Home page",
                Name = "Home"
            };

            // The search bar, page-step and refresh buttons are all collapsed, so the Home page
            // shows none of them.
            ContentPage = new PluginContentPage
            {
                Name = "Home",
                MenuItemIcon = PackIconKind.Home,
                MenuItemToolTip = "Főoldal",
                SearchBarVisibility = Visibility.Collapsed,
                PageStepButtonVisibility = Visibility.Collapsed,
                RefreshButtonVisibility = Visibility.Collapsed
        };
        }

    }
}

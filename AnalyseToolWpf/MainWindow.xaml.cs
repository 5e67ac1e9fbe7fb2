/*
 * Lists the home page and the test page in the window's page menu and selects the home page.
 */
using System.Windows;
using AnalyseToolWpf.DataObjects;
using AnalyseToolWpf.IntegratedPlugins;

namespace AnalyseToolWpf
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            PageMenu.ItemsSource = new PageData[] { new HomePageData().ContentPage, new TestPageData() };
            PageMenu.SelectedIndex = 0;
        }
    }
}

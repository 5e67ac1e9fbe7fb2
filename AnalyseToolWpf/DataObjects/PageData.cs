using MaterialDesignThemes.Wpf;
using System.Windows;

namespace AnalyseToolWpf.DataObjects
{
    /// <summary>
    /// A page's menu entry, content and toolbar state; the main window's menu lists these.
    /// </summary>
    public class PageData
    {
        public string Name { get; set; }

        public string DisplayName { get; set; }

        public PackIconKind? MenuItemIcon { get; set; }

        public string MenuItemText { get; set; }

        public string MenuItemToolTip { get; set; }

        public object PageContent { get; set; }

        public Visibility SearchBarVisibility { get; set; }

        public Visibility PageStepButtonVisibility { get; set; }

        public Visibility RefreshButtonVisibility { get; set; }
    }
}

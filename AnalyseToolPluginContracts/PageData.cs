/*
 * Pairs menu-entry text with untyped page content for a plug-in-supplied page.
 */
namespace AnalyseToolPluginContracts
{
    public class PageData
    {
        public MenuItemData MenuItem { get; set; }

        public object PageContent { get; set; }
    }

    public class MenuItemData
    {
        public string MenuItemText { get; set; }
    }
}

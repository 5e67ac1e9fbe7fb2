// Stand-in for the AtTestPlugin plug-in, outside code that TestPageData loads from its DLL:
// one page with menu text and a small page content.
using System.Collections.Generic;
using AnalyseToolPluginContracts;

namespace AtTestPlugin
{
    public class TestPlugin : IAnalyseToolPlugin
    {
        public string Name => "Test";

        public IEnumerable<object> Contents { get; } = new object[]
        {
            new PageData
            {
                MenuItem = new MenuItemData { MenuItemText = "Test" },
                PageContent = "Test plug-in page"
            }
        };
    }
}

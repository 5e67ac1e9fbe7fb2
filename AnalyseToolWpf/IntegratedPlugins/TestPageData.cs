/*
 * Loads a plugin assembly from a fixed folder under the user's Documents, creates its plugin type
 * by name, and copies the plugin's name, menu entry and page content onto this page. All of this
 * runs in the constructor, so any load failure appears when the page is constructed.
 */
using AnalyseToolPluginContracts;
using AnalyseToolWpf.DataObjects;
using MaterialDesignThemes.Wpf;
using System;
using System.Linq;
using System.Reflection;

namespace AnalyseToolWpf.IntegratedPlugins
{
    public class TestPageData : DataObjects.PageData
    {
        public TestPageData()
        {
            string basePath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + @"\Workspace";
            Assembly pluginAssembly = Assembly.LoadFrom(basePath + @"\AtTestPlugin\bin\Debug\AtTestPlugin.dll");
            Type type = pluginAssembly.GetType("AtTestPlugin.TestPlugin");
            // If the type is not found, or does not implement IAnalyseToolPlugin, this line throws
            // instead of producing null.
            IAnalyseToolPlugin instance = (IAnalyseToolPlugin)Activator.CreateInstance(type);
            // Only an exact PageData type matches, not a subclass. With no match, pageData is null, so
            // the page content and menu text stay null.
            AnalyseToolPluginContracts.PageData pageData = instance.Contents.FirstOrDefault(pg => pg.GetType() == typeof(AnalyseToolPluginContracts.PageData)) as AnalyseToolPluginContracts.PageData;
            Name = instance.Name;

            DisplayName = instance.Name;

            var menuItemText = pageData?.MenuItem.MenuItemText;
            if (menuItemText != null && menuItemText.Contains("Icon."))
            {
                PackIconKind kind;
                // For example, "Icon.Home" becomes PackIconKind.Home and MenuItemText is left
                // unset, while an unknown name leaves the icon null.
                MenuItemIcon = Enum.TryParse<PackIconKind>(menuItemText.Replace("Icon.", ""), out kind) ? kind : null;
            }
            else { MenuItemText = menuItemText; }

            PageContent = pageData?.PageContent;
        }  
    }
}

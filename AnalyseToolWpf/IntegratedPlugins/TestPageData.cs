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
            Assembly a = Assembly.LoadFrom(basePath + @"\AtTestPlugin\bin\Debug\AtTestPlugin.dll");
            Type type = a.GetType("AtTestPlugin.TestPlugin");
            IAnalyseToolPlugin instance = (IAnalyseToolPlugin)Activator.CreateInstance(type);
            // Only an exact PageData type matches, not a subclass. With no match, pd is null, so
            // the page content and menu text stay null.
            AnalyseToolPluginContracts.PageData pd = instance.Contents.FirstOrDefault(pg => pg.GetType() == typeof(AnalyseToolPluginContracts.PageData)) as AnalyseToolPluginContracts.PageData;
            Name = instance.Name;

            DisplayName = instance.Name;

            var buff = pd?.MenuItem.MenuItemText;
            // Text such as "Icon.Home" sets the Home icon instead of text. An unknown icon name
            // leaves the icon null and the text unset.
            if (buff != null && buff.Contains("Icon."))
            {
                PackIconKind kind;
                MenuItemIcon = Enum.TryParse<PackIconKind>(buff.Replace("Icon.", ""), out kind) ? kind : (PackIconKind?)null;
            }
            else { MenuItemText = buff; }

            PageContent = pd?.PageContent;
        }  
    }
}

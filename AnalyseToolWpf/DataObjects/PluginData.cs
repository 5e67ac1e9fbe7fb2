/*
 * Pairs a plug-in's descriptive PluginInfo with its PluginContentPage.
 */
using AnalyseToolPluginContracts.Data;

namespace AnalyseToolWpf.DataObjects
{
    public class PluginData
    {
        public PluginInfo Info { get; set; }

        public PluginContentPage ContentPage { get; set; }
    }
}

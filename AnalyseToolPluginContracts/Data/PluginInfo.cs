/*
 * Holds a plug-in's descriptive text: author, description and name.
 */
namespace AnalyseToolPluginContracts.Data
{
    public class PluginInfo
    {
        public string Author { get; set; }

        public string Description { get; set; }

        public string Name { get; set; }
    }
}

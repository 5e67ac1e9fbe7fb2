/*
 * A distinct PageData type with no added members, used by PluginData.
 */
namespace AnalyseToolWpf.DataObjects
{
    public class PluginContentPage : PageData
    {
    }
}

/*
 * Plug-in contract: a name and content objects typed only as object.
 */
using System.Collections.Generic;

namespace AnalyseToolPluginContracts
{
    public interface IAnalyseToolPlugin
    {
        string Name { get; }

        IEnumerable<object> Contents { get; }
    }
}

/*
 * Names the data stores; each name also serves as that store's folder name.
 */
using System.Reflection;

namespace Torrimex.Navsuite.DataCommon
{
    [Obfuscation(Feature = "renaming")]
    public enum DataType
    {
        LocalData,
        GlobalData,
        NavigationData
    }
}

/*
 * Converts DataType values to spaced display labels and parses either those labels or the bare
 * enum names back.
 */
using System;
using Torrimex.Navsuite.Common;

namespace Torrimex.Navsuite.DataCommon
{
    public static class DataTypeConverter
    {
        /// <summary>
        /// Gives spaced labels such as "Global Data", unlike DataType.ToString(), which
        /// DataDirectoryHelper uses for folder names.
        /// </summary>
        public static string ToString(DataType dataType)
        {
            switch (dataType)
            {
                case DataType.LocalData:
                    return "Local Data";
                case DataType.GlobalData:
                    return "Global Data";
                case DataType.NavigationData:
                    return "Navigation Data";
                default:
                    throw new Exception("Unknown DataType");
            }
        }

        public static DataType FromString(string dataTypeString)
        {
            // Lowercases first, so "GlobalData", "GLOBAL DATA" and "global data" all map to
            // GlobalData; any other spacing throws, and a null string throws before the switch.
            switch (dataTypeString.ToLower())
            {
                case "localdata":
                case "local data":
                    return DataType.LocalData;
                case "globaldata":
                case "global data":
                    return DataType.GlobalData;
                case "navigationdata":
                case "navigation data":
                    return DataType.NavigationData;
                default:
                    throw new Exception("Unknown DataType string format");
            }
        }
    }
}

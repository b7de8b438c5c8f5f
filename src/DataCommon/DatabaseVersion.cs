/*
 * Holds the current schema version number for each data type and a summary string of all three.
 * DataDirectoryHelper appends these numbers as folder names, so raising a version makes that data
 * type resolve to a different Current\<version> folder. GetDataSchemaVersion throws for any
 * DataType value that has no case here.
 */
using System;

namespace Torrimex.Navsuite.DataCommon
{
    public static class DatabaseVersion
    {
        public static readonly int LocalDataSchemaVersion;
        public static readonly int GlobalDataSchemaVersion;
        public static readonly int NavigationDataSchemaVersion;

        static DatabaseVersion()
        {
            LocalDataSchemaVersion = 4;
            GlobalDataSchemaVersion = 5;
            NavigationDataSchemaVersion = 1;
            // Built after the three versions are assigned; with the values above it reads
            // "LocalData:4,GlobalData:5,NavigationData:1".
            _SchemaVersions = string.Format("LocalData:{0},GlobalData:{1},NavigationData:{2}", LocalDataSchemaVersion, GlobalDataSchemaVersion, NavigationDataSchemaVersion);
        }

        /// <summary>
        /// Each new DataType needs a case here, or every path helper that uses the schema version
        /// throws for it.
        /// </summary>
        public static int GetDataSchemaVersion(DataType dataType)
        {
            switch (dataType)
            {
                case DataType.LocalData:
                    return LocalDataSchemaVersion;
                case DataType.GlobalData:
                    return GlobalDataSchemaVersion;
                case DataType.NavigationData:
                    return NavigationDataSchemaVersion;
                default:
                    throw new Exception("Unexpected DataType");
            }
        }

        private static string _SchemaVersions;
        public static string SchemaVersions
        {
            get
            {
                return _SchemaVersions;
            }
        }
    }
}

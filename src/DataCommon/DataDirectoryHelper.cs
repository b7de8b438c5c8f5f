/*
 * Builds local and network (UNC) directory paths for each DataType and for a set of fixed data
 * folders, rooted at directories read from AppSettingsHelper. Per-type paths split into a
 * modifiable root (Current, Migration) and a static root (FactoryDefaults), and schema-specific
 * variants append the version number from DatabaseVersion as a folder name. The static constructor
 * computes the fixed folder paths once and creates any missing modifiable directories for every
 * DataType, so the first use of any member of this class may create folders on disk. UNC paths are
 * only built as strings and are never created here.
 */
using System;
using System.IO;

using Torrimex.Navsuite.Common;

namespace Torrimex.Navsuite.DataCommon
{
    public class DataDirectoryHelper
    {
        /// <summary>
        /// Set once by the static constructor; the properties below only return them.
        /// </summary>
        private static string _NodeConfigPath;
        private static string _NodeConfigDefaultPath;
        private static string _TranslationsPath;
        private static string _TranslationsDefaultPath;
        private static string _ManualsPath;
        private static string _WeatherConfigPath;
        private static string _WeatherConfigDefaultPath;
        private static string _WeatherDataPath;
        private static string _SimNetDataPath;
        private static string _instrumentDashboardsDefaultPath;

        /// <summary>
        /// The folder name is the enum name from ToString, e.g. DataType.GlobalData gives
        /// "&lt;modifiable root&gt;\GlobalData", not the spaced label from DataTypeConverter.
        /// </summary>
        public static string ModifiableDataPath(DataType dataType)
        {
            return Path.Combine(AppSettingsHelper.NavsuiteModifiableDataDirectory, dataType.ToString());
        }

        /// <summary>
        /// Same naming as ModifiableDataPath, but under the static data root that holds the factory
        /// defaults.
        /// </summary>
        public static string StaticDataPath(DataType dataType)
        {
            return Path.Combine(AppSettingsHelper.NavsuiteStaticDataDirectory, dataType.ToString());
        }

        public static string CurrentPath(DataType dataType)
        {
            return Path.Combine(ModifiableDataPath(dataType), "Current");
        }

        public static string MigrationPath(DataType dataType)
        {
            return Path.Combine(ModifiableDataPath(dataType), "Migration");
        }

        public static string DefaultsPath(DataType dataType)
        {
            return Path.Combine(StaticDataPath(dataType), "FactoryDefaults");
        }

        /// <summary>
        /// Appends the schema version as a folder, e.g. LocalData (version 4) gives "&lt;modifiable
        /// root&gt;\LocalData\Current\4"; throws for a DataType that GetDataSchemaVersion has no
        /// case for.
        /// </summary>
        public static string CurrentSchemaCurrentPath(DataType dataType)
        {
            return Path.Combine(CurrentPath(dataType), DatabaseVersion.GetDataSchemaVersion(dataType).ToString());
        }

        public static string CurrentSchemaDefaultsPath(DataType dataType)
        {
            return Path.Combine(DefaultsPath(dataType), DatabaseVersion.GetDataSchemaVersion(dataType).ToString());
        }

        /// <summary>
        /// Formats the share root by hand as "\\&lt;machineName&gt;\&lt;NSDataShare&gt;" so that
        /// Path.Combine can append the DataType folder name to it.
        /// </summary>
        private static string UncNSDataDirectory(string machineName)
        {
            return string.Format("\\\\{0}\\{1}", machineName, AppSettingsHelper.NSDataShare);
        }

        public static string UncBasePath(string machineName, DataType dataType)
        {
            return Path.Combine(UncNSDataDirectory(machineName), dataType.ToString());
        }

        public static string UncCurrentPath(string machineName, DataType dataType)
        {
            return Path.Combine(UncBasePath(machineName, dataType), "Current");
        }

        /// <summary>
        /// The Backup folder has only a UNC form in this class and is not created by the static
        /// constructor.
        /// </summary>
        public static string UncBackupPath(string machineName, DataType dataType)
        {
            return Path.Combine(UncBasePath(machineName, dataType), "Backup");
        }

        public static string UncMigrationPath(string machineName, DataType dataType)
        {
            return Path.Combine(UncBasePath(machineName, dataType), "Migration");
        }

        public static string UncCurrentSchemaCurrentPath(string machineName, DataType dataType)
        {
            return Path.Combine(UncCurrentPath(machineName, dataType), DatabaseVersion.GetDataSchemaVersion(dataType).ToString());
        }
		
		public static string TranslationsPath
        {
	        get 
	        { 
	            return _TranslationsPath;
	        }
        }

        public static string TranslationsDefaultPath
        {
            get
            {
                return _TranslationsDefaultPath;
            }
        }

        public static string ManualsPath
        {
            get
            {
                return _ManualsPath;
            }
        }

        public static string WeatherConfigPath
        {
            get
            {
                return _WeatherConfigPath;
            }
        }

        /// <summary>
        /// Holds the same value as WeatherConfigPath; both are read from
        /// AppSettingsHelper.WeatherConfigPath.
        /// </summary>
        public static string WeatherConfigDefaultPath
        {
            get
            {
                return _WeatherConfigDefaultPath;
            }
        }

        public static string WeatherDataPath
        {
            get
            {
                return _WeatherDataPath;
            }
        }

        /// <summary>
        /// Points under the static root, and unlike the modifiable folders it is not created by the
        /// static constructor.
        /// </summary>
        public static string InstrumentDashboardsPath
        {
            get
            {
                return _instrumentDashboardsDefaultPath;
            }
        }

        public static string NodeConfigPath
        {
            get
            {
                return _NodeConfigPath;
            }
        }

        public static string NodeConfigDefaultPath
        {
            get
            {
                return _NodeConfigDefaultPath;
            }
        }

        public static string SimNetDataPath
        {
            get
            {
                return _SimNetDataPath;
            }
        }

        static DataDirectoryHelper()
        {
            _NodeConfigPath = Path.Combine(AppSettingsHelper.NavsuiteModifiableDataDirectory, "NodeConfig");
            _NodeConfigDefaultPath = Path.Combine(AppSettingsHelper.NavsuiteStaticDataDirectory, "NodeConfig");

            _TranslationsPath = Path.Combine(AppSettingsHelper.NavsuiteModifiableDataDirectory, "Translations");
            _TranslationsDefaultPath = Path.Combine(AppSettingsHelper.NavsuiteStaticDataDirectory, "Translations");

            // Built from _TranslationsPath, so it must be assigned after that field.
            _ManualsPath = Path.Combine(_TranslationsPath, "Manuals");

            // The weather and SimNet paths are taken whole from settings rather than combined with
            // a data root.
            _WeatherConfigPath = AppSettingsHelper.WeatherConfigPath;
            _WeatherConfigDefaultPath = AppSettingsHelper.WeatherConfigPath;

            _WeatherDataPath = AppSettingsHelper.WeatherDataPath;

            _SimNetDataPath = AppSettingsHelper.SimNetDataPath;
             
            _instrumentDashboardsDefaultPath = Path.Combine(AppSettingsHelper.NavsuiteStaticDataDirectory, "InstrumentDashboards");

            // Creates Current, Migration and Current\<schema version> for every enum value.
            // CreateDirectory also makes missing parents, so this works even before the modifiable
            // root exists. A DataType value added without a matching GetDataSchemaVersion case
            // makes the exception escape this static constructor, after which every use of the
            // class fails with a TypeInitializationException.
            foreach (DataType dataType in Enum.GetValues(typeof(DataType)))
            {
                var currentPath = CurrentPath(dataType);
                if (!Directory.Exists(currentPath))
                {
                    Directory.CreateDirectory(currentPath);
                }
                var migrationPath = MigrationPath(dataType);
                if (!Directory.Exists(migrationPath))
                {
                    Directory.CreateDirectory(migrationPath);
                }
                var currentSchemaCurrentPath = CurrentSchemaCurrentPath(dataType);
                if (!Directory.Exists(currentSchemaCurrentPath))
                {
                    Directory.CreateDirectory(currentSchemaCurrentPath);
                }
            }
            // Only modifiable and settings-based folders are created; static-root folders such as
            // NodeConfigDefaultPath are expected to exist already.
            if (!Directory.Exists(_NodeConfigPath))
            {
                Directory.CreateDirectory(_NodeConfigPath);
            }
            if (!Directory.Exists(_TranslationsPath))
            {
                Directory.CreateDirectory(_TranslationsPath);
            }
            if (!Directory.Exists(_ManualsPath))
            {
                Directory.CreateDirectory(_ManualsPath);
            }
            // Settings-based paths are created exactly as configured, whatever directory they
            // point at.
            if (!Directory.Exists(_WeatherConfigPath))
            {
                Directory.CreateDirectory(_WeatherConfigPath);
            }
            if (!Directory.Exists(_WeatherDataPath))
            {
                Directory.CreateDirectory(_WeatherDataPath);
            }
            if (!Directory.Exists(_SimNetDataPath))
            {
                Directory.CreateDirectory(_SimNetDataPath);
            }
        }
    }
}

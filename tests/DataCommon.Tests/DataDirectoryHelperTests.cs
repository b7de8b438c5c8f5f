/*
 * Checks where the data-directory helper puts each folder. Per-type paths are built from a
 * configured base, the type name, a folder kind and, for current and defaults, the schema version.
 * The tests also cover the tree created on first use, the named folders, and paths on another
 * machine's NSData share. Both base constants are relative, so the expected paths and the
 * Directory.Exists checks resolve against the working directory.
 */
using System;
using System.IO;
using Xunit;

namespace Torrimex.Navsuite.DataCommon.Tests
{
    public class DataDirectoryHelperTests
    {
        private const string Modifiable = "NavsuiteData/Modifiable";
        private const string Static = "NavsuiteData/Static";

        [Fact]
        public void DataTypeFoldersLieUnderTheConfiguredDirectoriesAndSchemaVersion()
        {
            // For example, GlobalData at schema 5 gives
            // NavsuiteData/Modifiable/GlobalData/Current/5. Defaults use the static base with
            // FactoryDefaults, and the migration folder has no version.
            Assert.Equal(Path.Combine(Modifiable, "GlobalData", "Current", "5"), DataDirectoryHelper.CurrentSchemaCurrentPath(DataType.GlobalData));
            Assert.Equal(Path.Combine(Static, "LocalData", "FactoryDefaults", "4"), DataDirectoryHelper.CurrentSchemaDefaultsPath(DataType.LocalData));
            Assert.Equal(Path.Combine(Modifiable, "NavigationData", "Migration"), DataDirectoryHelper.MigrationPath(DataType.NavigationData));
        }

        [Fact]
        public void FirstUseCreatesTheModifiableTree()
        {
            // The path calls in this loop are the first use that creates the tree. The checks
            // after the loop rely on the whole modifiable tree existing by then.
            foreach (DataType dataType in Enum.GetValues(typeof(DataType)))
            {
                Assert.True(Directory.Exists(DataDirectoryHelper.CurrentSchemaCurrentPath(dataType)));
                Assert.True(Directory.Exists(DataDirectoryHelper.MigrationPath(dataType)));
            }
            Assert.True(Directory.Exists(Path.Combine(Modifiable, "NodeConfig")));
            Assert.True(Directory.Exists(Path.Combine(Modifiable, "Translations", "Manuals")));
            Assert.True(Directory.Exists(Path.Combine(Modifiable, "Weather", "Config")));
            Assert.True(Directory.Exists(Path.Combine(Modifiable, "Weather", "Data")));
            Assert.True(Directory.Exists(Path.Combine(Modifiable, "SimNet")));
        }

        [Fact]
        public void NamedFoldersComeFromTheSettings()
        {
            Assert.Equal(Path.Combine(Modifiable, "Translations"), DataDirectoryHelper.TranslationsPath);
            Assert.Equal(Path.Combine(Static, "Translations"), DataDirectoryHelper.TranslationsDefaultPath);
            Assert.Equal(Path.Combine(Modifiable, "Translations", "Manuals"), DataDirectoryHelper.ManualsPath);
            Assert.Equal(Path.Combine(Modifiable, "NodeConfig"), DataDirectoryHelper.NodeConfigPath);
            Assert.Equal(Path.Combine(Static, "NodeConfig"), DataDirectoryHelper.NodeConfigDefaultPath);
            // These three are compared with literal forward-slash strings instead of Path.Combine,
            // so they must come back exactly as written, whatever the platform separator.
            Assert.Equal("NavsuiteData/Modifiable/Weather/Config", DataDirectoryHelper.WeatherConfigPath);
            Assert.Equal("NavsuiteData/Modifiable/Weather/Data", DataDirectoryHelper.WeatherDataPath);
            Assert.Equal("NavsuiteData/Modifiable/SimNet", DataDirectoryHelper.SimNetDataPath);
            Assert.Equal(Path.Combine(Static, "InstrumentDashboards"), DataDirectoryHelper.InstrumentDashboardsPath);
        }

        [Fact]
        public void UncPathsUseTheNSDataShareOnTheMachine()
        {
            // The escaped literal is \\BRIDGE2\NSData. It takes the place of the modifiable base
            // in the same type/Current/version layout.
            Assert.Equal(Path.Combine("\\\\BRIDGE2\\NSData", "GlobalData", "Current", "5"), DataDirectoryHelper.UncCurrentSchemaCurrentPath("BRIDGE2", DataType.GlobalData));
            // The Backup folder carries no schema version.
            Assert.Equal(Path.Combine("\\\\BRIDGE2\\NSData", "LocalData", "Backup"), DataDirectoryHelper.UncBackupPath("BRIDGE2", DataType.LocalData));
        }
    }
}

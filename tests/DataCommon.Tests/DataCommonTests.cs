/*
 * Checks the fixed rules of the data-type layer: the schema version of each data type and the
 * summary string built from those versions, the two accepted text forms of a type name, which
 * types migrate, and how a marker file behaves across repeated creation and deletion.
 */
using System;
using Xunit;

namespace Torrimex.Navsuite.DataCommon.Tests
{
    public class DataCommonTests
    {
        [Fact]
        public void DatabaseVersionNamesTheSchemaOfEachType()
        {
            Assert.Equal(4, DatabaseVersion.GetDataSchemaVersion(DataType.LocalData));
            Assert.Equal(5, DatabaseVersion.GetDataSchemaVersion(DataType.GlobalData));
            Assert.Equal(1, DatabaseVersion.GetDataSchemaVersion(DataType.NavigationData));
            // The summary lists each type as name, colon and version, joined by commas without
            // spaces, in the order LocalData, GlobalData, NavigationData.
            Assert.Equal("LocalData:4,GlobalData:5,NavigationData:1", DatabaseVersion.SchemaVersions);
            // Assert.Throws matches the exact exception type. Throwing a subclass such as
            // ArgumentException for an out-of-range value would fail this check.
            Assert.Throws<Exception>(() => DatabaseVersion.GetDataSchemaVersion((DataType)99));
        }

        [Fact]
        public void DataTypeConverterReadsBothNameFormsInAnyCase()
        {
            Assert.Equal("Navigation Data", DataTypeConverter.ToString(DataType.NavigationData));
            Assert.Equal(DataType.GlobalData, DataTypeConverter.FromString("Global Data"));
            Assert.Equal(DataType.LocalData, DataTypeConverter.FromString("LOCALDATA"));
            // The exact message texts are asserted, so rewording either exception breaks this
            // test.
            Assert.Equal("Unknown DataType string format", Assert.Throws<Exception>(() => DataTypeConverter.FromString("Other Data")).Message);
            Assert.Equal("Unknown DataType", Assert.Throws<Exception>(() => DataTypeConverter.ToString((DataType)99)).Message);
        }

        [Fact]
        public void OnlyLocalAndGlobalDataMigrate()
        {
            Assert.True(DataMigratationHelper.IsMigratableDataType(DataType.LocalData));
            Assert.True(DataMigratationHelper.IsMigratableDataType(DataType.GlobalData));
            Assert.False(DataMigratationHelper.IsMigratableDataType(DataType.NavigationData));
        }

        [Fact]
        public void MarkerFileKeepsItsFirstContentsUntilDeleted()
        {
            // First use of DataDirectoryHelper creates the modifiable directory that holds the marker.
            DataDirectoryHelper.CurrentPath(DataType.LocalData);
            var marker = new MarkerFile("Test.marker");
            // Clears any marker left by an earlier run. This also shows that Delete does not throw
            // when the file is absent.
            marker.Delete();
            Assert.False(marker.Exists);
            marker.Create("first");
            // The second Create must not overwrite the file, so the contents stay "first".
            marker.Create("second");
            Assert.True(marker.Exists);
            Assert.Equal("first", marker.Contents());
            marker.Delete();
            // Create with no argument writes a marker with no contents.
            marker.Create();
            Assert.Equal("", marker.Contents());
            marker.Delete();
            Assert.False(marker.Exists);
        }
    }
}

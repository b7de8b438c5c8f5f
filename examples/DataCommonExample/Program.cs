/*
 * Takes a machine name and one or more data type names from the command line. For each type it
 * prints the display name, schema version and whether it migrates, then its current, defaults,
 * migration and remote current-schema folders. After that it prints the shared folders and
 * creates, reads and deletes a marker file. A bad type name ends the run with exit code 1; success
 * returns 0.
 */
using System;
using Torrimex.Navsuite.DataCommon;

namespace Torrimex.Navsuite.DataCommonExample
{
    public class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.WriteLine("usage: DataCommonExample <machine name> <data type> [<data type> ...]");
                return 1;
            }
            try
            {
                // Starts at 1 because args[0] is the machine name, which is used only for the
                // remote path.
                for (int i = 1; i < args.Length; i++)
                {
                    // An unknown name throws here. Types listed before it are already printed, and
                    // the catch reports the message and returns 1.
                    DataType dataType = DataTypeConverter.FromString(args[i]);
                    Console.WriteLine("{0}: schema {1}, migrates: {2}", DataTypeConverter.ToString(dataType), DatabaseVersion.GetDataSchemaVersion(dataType), DataMigratationHelper.IsMigratableDataType(dataType));
                    Console.WriteLine("  current:    {0}", DataDirectoryHelper.CurrentSchemaCurrentPath(dataType));
                    Console.WriteLine("  defaults:   {0}", DataDirectoryHelper.CurrentSchemaDefaultsPath(dataType));
                    Console.WriteLine("  migration:  {0}", DataDirectoryHelper.MigrationPath(dataType));
                    Console.WriteLine("  on {0}: {1}", args[0], DataDirectoryHelper.UncCurrentSchemaCurrentPath(args[0], dataType));
                }
            }
            catch (Exception exception)
            {
                Console.Error.WriteLine(exception.Message);
                return 1;
            }
            Console.WriteLine("Schema versions: {0}", DatabaseVersion.SchemaVersions);
            Console.WriteLine("Translations: {0}, manuals: {1}", DataDirectoryHelper.TranslationsPath, DataDirectoryHelper.ManualsPath);
            Console.WriteLine("Node config: {0}, SimNet: {1}", DataDirectoryHelper.NodeConfigPath, DataDirectoryHelper.SimNetDataPath);
            Console.WriteLine("Weather config: {0}, data: {1}", DataDirectoryHelper.WeatherConfigPath, DataDirectoryHelper.WeatherDataPath);
            Console.WriteLine("Instrument dashboards: {0}", DataDirectoryHelper.InstrumentDashboardsPath);

            MarkerFile marker = new MarkerFile("Example.marker");
            // This sits outside the try, so a file error here leaves Main as an exception. If the
            // marker already exists, the tests show that Create keeps its earlier contents.
            marker.Create("written by DataCommonExample");
            Console.WriteLine("Marker exists: {0}, contents: {1}", marker.Exists, marker.Contents());
            marker.Delete();
            Console.WriteLine("Marker exists after Delete: {0}", marker.Exists);
            return 0;
        }
    }
}

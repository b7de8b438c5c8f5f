/*
 * Lists the data types that take part in migration, LocalData and GlobalData, and tests membership
 * with a linear array search.
 */
using System;

namespace Torrimex.Navsuite.DataCommon
{
    public class DataMigratationHelper
    {
        public static readonly DataType[] MigratableDataTypes = new DataType[] { DataType.LocalData, DataType.GlobalData };
        public static bool IsMigratableDataType(DataType dataType)
		{
            return (Array.IndexOf(MigratableDataTypes, dataType) != -1);
		}
    }
}

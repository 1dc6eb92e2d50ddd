using System;
using System.Collections.Generic;
using System.Data;

namespace MelbeNor
{
    /// <summary>
    /// Builds the tables of the report DataSets from a list of "Name:type" columns, type being s
    /// (string, the default), i (int), d (double), b (bool) or t (DateTime).
    /// </summary>
    internal static class ReportTables
    {
        static readonly Dictionary<string, Type> types = new Dictionary<string, Type>
        {
            { "s", typeof(string) }, { "i", typeof(int) }, { "d", typeof(double) }, { "b", typeof(bool) }, { "t", typeof(DateTime) }
        };

        public static DataTable Add(DataSet set, string name, string columns)
        {
            DataTable table = set.Tables.Add(name);
            foreach (string column in columns.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] part = column.Split(':');
                table.Columns.Add(part[0], types[part.Length > 1 ? part[1] : "s"]);
            }
            return table;
        }
    }
}

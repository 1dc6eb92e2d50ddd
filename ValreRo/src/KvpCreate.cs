/*
 * Turns data rows into dictionaries keyed by column caption and stores them in a caller-supplied
 * map under each row's key-field value. The first row flagged as default is also stored under
 * DEFAULT.
 */
using System;
using System.Collections.Generic;
using System.Data;
using TeldaLin;

namespace ValreRo
{

	public class KvpCreate
	{
		public static void RowsToKvpSet(System.Collections.IEnumerable rows, string keyFieldName, string defaultKeyFieldName, Dictionary<string, Dictionary<string, object>> store)
		{
            foreach (DataRow dr in rows)
            {
                int suffix = 2;
                try
                {
                    Dictionary<string, object> kvp = RowToKvp(dr);
                    string storeKey = dr[keyFieldName].ToString();

                    // make duplicate keys unique by appending a counter
                    while (store.ContainsKey(storeKey))
                    {
                        storeKey = dr[keyFieldName].ToString() + "-" + suffix.ToString();
                        suffix++;
                    }
                    store.Add(storeKey, kvp);

                    // check if row is default row
                    if (defaultKeyFieldName.Length > 0
                        && !store.ContainsKey("DEFAULT")
                        && kvp.ContainsKey(defaultKeyFieldName)
                        && Convert.ToBoolean(kvp[defaultKeyFieldName]))
                    {
                        // add the default
                        store.Add("DEFAULT", kvp);
                    }
                }
                catch (Exception ex)
                {
                    DiagnosticsMediator.Instance.SetDiagnosticsMessage("Failed to convert row to kvp set: " + ex.Message);
                }
            }
		}
		
		public static Dictionary<string, object> RowToKvp(DataRow row)
		{
			// Keys match regardless of case. Columns holding DBNull are left out, so a missing key
			// stands for a null value. Two captions equal apart from case make Add throw.
			Dictionary<string, object> results = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
			for (int c = 0; c < row.Table.Columns.Count; c++)
			{
				string captionName = row.Table.Columns[c].Caption;
				
                if (row[c] != DBNull.Value)
				    results.Add(captionName, row[c]);
			}
			
			return results;
		}		
	}
}

/*
 * Hands out per-key counter values that persist between calls in an XML file under the data path.
 * Each call reads every stored item from Unique.xml, moves the requested key's counter on or
 * resets it, writes the whole set back, and returns the new value as text. The reset rule NOW,
 * DAY, MONTH or YEAR (in any case) restarts the counter at the start value when the stored
 * timestamp falls in an earlier period; any other rule never resets.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Xml;
using ValreRo;

namespace ZalraTro
{
    /// <summary>
    /// One stored counter: its key, when it was created or last reset, and its latest value.
    /// </summary>
    class UniqueItem
    {
        public string Key { get; set; }
        public DateTime Timestamp { get; set; }
        public int Value { get; set; }
    }

    class UniqueTag
    {
        /// <summary>
        /// Errors while reading the file are not caught here; only the save step turns an exception
        /// into the returned marker string.
        /// </summary>
        public static string GetUnique(string key, int start, int increment, string reset)
        {
            int value;
            Dictionary<string, UniqueItem> items = new Dictionary<string, UniqueItem>();

            // Load tags

            if (File.Exists(DatabaseConnectionInfo.DataPath + @"\Unique.xml"))
            {
                var document = new XmlDocument();
                
                document.Load(DatabaseConnectionInfo.DataPath + @"\Unique.xml");

                XElement xmlTree = XElement.Load(new XmlNodeReader(document));

                IEnumerable<XElement> els = from el in xmlTree.Descendants("item") select el;

                foreach (XElement el in els)
                {
                    string k = el.Element("key").Value.ToString();
                    DateTime t = Convert.ToDateTime(el.Element("timestamp").Value);
                    int v = Convert.ToInt32(el.Element("value").Value);
                    // Assigning through the indexer means a key that appears twice in the file
                    // keeps its later entry instead of throwing.
                    items[k] = new UniqueItem { Key = k, Timestamp = t, Value = v };
                }
            }

            // Get Value

            if (items.ContainsKey(key))
            {
                bool reInit = false;

                // reset must not be null, since ToUpper is called on it before any check.
                switch (reset.ToUpper())
                {
                    case @"NOW":
                        reInit = true;
                        break;
                    case @"DAY":
                        // Year, month and day are compared as parts, so a timestamp of 31 January
                        // followed by a call on 1 February of the same year resets the counter.
                        if ((DateTime.Now.Year != items[key].Timestamp.Year) || (DateTime.Now.Month != items[key].Timestamp.Month) || (DateTime.Now.Day != items[key].Timestamp.Day))
                            reInit = true;
                        break;
                    case @"MONTH":
                        if ((DateTime.Now.Year != items[key].Timestamp.Year) || (DateTime.Now.Month != items[key].Timestamp.Month))
                            reInit = true;
                        break;
                    case @"YEAR":
                        if (DateTime.Now.Year != items[key].Timestamp.Year)
                            reInit = true;
                        break;
                }

                if (reInit)
                {
                    // The timestamp changes only here and on creation, so periods are measured
                    // from the last reset. With start 1, increment 1 and a stored 5, the next call
                    // gives 6, or 1 after a DAY rollover.
                    items[key].Value = start;
                    items[key].Timestamp = DateTime.Now;
                }
                else
                {
                    items[key].Value = items[key].Value + increment;
                }

                value = items[key].Value;
            }
            else
            {
                // A new key returns start as is, whatever the reset rule.
                items[key] = new UniqueItem { Key = key, Timestamp = DateTime.Now, Value = start };
                value = start;
            }

            // Save it

            try
            {
                XElement xml = new XElement("current");
                var xmlItems = new XElement("items");
                xml.Add(xmlItems);
                foreach (UniqueItem item in items.Values)
                {
                    XElement xmlItem = new XElement("item");
                    xmlItem.Add(new XElement("key", item.Key));
                    xmlItem.Add(new XElement("timestamp", item.Timestamp));
                    xmlItem.Add(new XElement("value", item.Value));
                    xmlItems.Add(xmlItem);
                }

                XmlDocument xmlDoc = new XmlDocument();

                xmlDoc.LoadXml(xml.ToString());

                xmlDoc.Save(DatabaseConnectionInfo.DataPath + @"\Unique.xml");
            }
            catch (Exception ex)
            {
                // The caller gets a marker with the key and error message instead of a number, and
                // because the file was not written, this call's change to the counter is not kept.
                return "<FAILED_TO_SAVE_UNIQUE KEY=\"" + key + "\" ERROR=\"" + ex.Message + "\">";
            }

            return value.ToString();
        }
    }
}

/*
 * Keeps a person info template, which is a list of key/value items plus an edit history, as XML
 * text in the Codes column of the Udcc row fetched with the argument 2, on either SQL or Access.
 * Constructing a PersonInfoPopulateItem reads that row and deserializes it through
 * TempPersonInfoPopulateItem into the items and history lists. Save serializes the lists back and
 * then updates the row or adds it. A failed database read sets templateLoadFailed, which stops
 * Save so that the stored text is not replaced by the empty lists made in the constructor.
 */
using System;
using System.Collections.Generic;
using ValreRo;
using TeldaLin;
using System.Xml.Serialization;
using System.IO;

namespace TorviRen
{
    /// <summary>
    /// One template entry; the lower-case property names become the XML element names.
    /// </summary>
    public class KvpItem
    {
        public string key { get; set; }
        public string value { get; set; }
    }

    /// <summary>
    /// One entry of the template's edit history: a time and an editor name.
    /// </summary>
    public class KvpHistory
    {
        public DateTime LastUpdate { get; set; }
        public string LastEditor { get; set; }
    }

    /// <summary>
    /// Serialization shape with only the two lists and no constructor logic, so XmlSerializer can
    /// create it without touching the database.
    /// </summary>
    public class TempPersonInfoPopulateItem
    {
        public List<KvpItem> items { get; set; }
        public List<KvpHistory> history { get; set; }
    }

    public class PersonInfoPopulateItem
    {
        public List<KvpItem> items { get; set; }
        public List<KvpHistory> history { get; set; }

        /// <summary>
        /// Set only when PopulateFromTemplate throws. It stays false when no row exists or when the
        /// XML fails to parse, because FillTemplate catches its own errors.
        /// </summary>
        private bool templateLoadFailed;

        /// <summary>
        /// The lists start empty and stay empty if no stored template is found.
        /// </summary>
        public PersonInfoPopulateItem()
        {
            items = new List<KvpItem>();
            history = new List<KvpHistory>();
            PopulateFromTemplate();
        }

        protected void PopulateFromTemplate()
        {
            try
            {
                UdccSet udccSet = new UdccSet();
                
                if (DatabaseConnectionInfo.SqlDb)
                {
                    using (ValreRo.UdccSetTableAdapters.SqlUdccTableAdapter tAd = new ValreRo.UdccSetTableAdapters.SqlUdccTableAdapter())
                    {
                        tAd.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        tAd.ClearBeforeFill = true;
                        // ClearBeforeFill empties the table first, and only the first returned
                        // row's Codes is used.
                        tAd.Fill(udccSet.SqlUdcc, 2);
                        if (udccSet.SqlUdcc.Rows.Count > 0)
                            FillTemplate(udccSet.SqlUdcc.Rows[0]["Codes"].ToString());
                    }
                }
                else
                {
                    using (ValreRo.UdccSetTableAdapters.AccessUdccTableAdapter tAd = new ValreRo.UdccSetTableAdapters.AccessUdccTableAdapter())
                    {
                        tAd.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        tAd.ClearBeforeFill = true;
                        tAd.Fill(udccSet.AccessUdcc, 2);
                        if (udccSet.AccessUdcc.Rows.Count > 0)
                            FillTemplate(udccSet.AccessUdcc.Rows[0]["Codes"].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                templateLoadFailed = true;
                DiagnosticsMediator.Instance.SetDiagnosticsMessage("Unable to access person info template [PIPI001]: " + ex.Message);
            }
        }

        protected void FillTemplate(string codes)
        {
            try
            {
                using (StringReader sr = new StringReader(codes))
                {
                    XmlSerializer xml = new XmlSerializer(typeof(TempPersonInfoPopulateItem));
                    TempPersonInfoPopulateItem template = (TempPersonInfoPopulateItem)xml.Deserialize(sr);
                    // Both lists are replaced by the deserialized ones; if Deserialize throws, the
                    // catch leaves the previous lists in place.
                    this.items = template.items;
                    this.history = template.history;
                }
            }
            catch (Exception ex)
            {
                DiagnosticsMediator.Instance.SetDiagnosticsMessage("Unable to fill person info template [PIPI002]: " + ex.Message);
            }
        }

        public void Save()
        {
            if (templateLoadFailed)
            {
                DiagnosticsMediator.Instance.SetDiagnosticsMessage("Unable to save person info template [PIPI003]: the stored template was not loaded");
                return;
            }
            try
            {
                // The lists are copied into the temporary shape so that the serialized XML has the
                // same root element that FillTemplate expects.
                TempPersonInfoPopulateItem toStore = new TempPersonInfoPopulateItem();
                toStore.history = this.history;
                toStore.items = this.items;

                string data;
                using (StringWriter writer = new StringWriter())
                {
                    XmlSerializer xml = new XmlSerializer(typeof(TempPersonInfoPopulateItem));
                    xml.Serialize(writer, toStore);
                    data = writer.ToString();
                }
                UdccSet udccSet = new UdccSet();

                if (DatabaseConnectionInfo.SqlDb)
                {
                    using (ValreRo.UdccSetTableAdapters.SqlUdccTableAdapter tAd = new ValreRo.UdccSetTableAdapters.SqlUdccTableAdapter())
                    {
                        tAd.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        tAd.ClearBeforeFill = true;
                        // Fetches the existing row so it can be edited in place; Update then sends
                        // either that modification or the new row's insert.
                        tAd.Fill(udccSet.SqlUdcc, 2);
                        if (udccSet.SqlUdcc.Rows.Count > 0)
                        {
                            udccSet.SqlUdcc.Rows[0]["Codes"] = data;
                            udccSet.SqlUdcc.Rows[0]["UDCCLastUpdate"] = BaseTime.Now;
                        }
                        else
                        {
                            // With no stored row yet, a new row is added. AddSqlUdccRow and
                            // AddAccessUdccRow take the text and the timestamp in different
                            // argument orders.
                            udccSet.SqlUdcc.AddSqlUdccRow(2, data, BaseTime.Now);
                        }
                        tAd.Update(udccSet.SqlUdcc);
                    }
                }
                else
                {
                    using (ValreRo.UdccSetTableAdapters.AccessUdccTableAdapter tAd = new ValreRo.UdccSetTableAdapters.AccessUdccTableAdapter())
                    {
                        tAd.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        tAd.ClearBeforeFill = true;
                        tAd.Fill(udccSet.AccessUdcc, 2);
                        if (udccSet.AccessUdcc.Rows.Count > 0)
                        {
                            udccSet.AccessUdcc.Rows[0]["Codes"] = data;
                            udccSet.AccessUdcc.Rows[0]["UDCCLastUpdate"] = BaseTime.Now;
                        }
                        else
                        {
                            udccSet.AccessUdcc.AddAccessUdccRow(2, BaseTime.Now, data);
                        }
                        tAd.Update(udccSet.AccessUdcc);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors only set a diagnostics message, and Save returns nothing, so callers
                // cannot tell that the template was not stored.
                DiagnosticsMediator.Instance.SetDiagnosticsMessage("Unable to save person info template [PIPI003]: " + ex.Message);
            }
        }
    }
}

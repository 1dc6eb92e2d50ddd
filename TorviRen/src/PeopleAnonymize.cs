using System;
using ValreRo;
using TeldaLin;

namespace TorviRen
{
    //- A call to this class's Anonymize method will automatically remove all identifying information from the database for the specified person
    public class PeopleAnonymize
    {
        //- Call this to anonymize the data belonging to the specified person in the database
        public static bool Anonymize(Guid id)
        {
            bool result = true;
            // The default Guid format is 8 hex digits, a hyphen, then 4. For "1a2b3c4d-5e6f-...",
            // the surname becomes "1a2b3c" and the first name "4d-5e6", hyphen included.
            string NewName = id.ToString();
            if (DatabaseConnectionInfo.SqlDb)
            {
                //- Settings related to anonymization will change how this function operates
                try
                {
                    PersonViewSet pv = new TorviRen.PersonViewSet();
                    using (PersonViewSetTableAdapters.SQLPersonProviderTableAdapter adp = new TorviRen.PersonViewSetTableAdapters.SQLPersonProviderTableAdapter())
                    {
                        // The connection string is set on each adapter before it fills, so every
                        // table is read from and written to the configured database.
                        adp.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        // Leaving ClearBeforeFill off lets the second Fill with the flag false add
                        // rows next to those from the flag-true Fill, so one Update writes back
                        // both sets.
                        adp.ClearBeforeFill = false;
                        adp.Fill(pv.SQLPersonProvider, id);
                        foreach (System.Data.DataRow r in pv.SQLPersonProvider.Rows)
                        {
                            //- Take the GUID name and snip two pieces of it to use as the new surname and first name
                            r["Surname"] = NewName.Substring(0, 6);
                            r["FirstName"] = NewName.Substring(6, 6);
                            // Only the year survives, as 1 January of that year. A missing birth
                            // date is not kept empty but becomes 1 January of the current year.
                            r["DateOfBirth"] = new DateTime((r["DateOfBirth"] != DBNull.Value) ? Convert.ToDateTime(r["DateOfBirth"]).Year : DateTime.Now.Year, 1, 1);
                            r["PassportNumber"] = "";
                            r["NationalInsuranceNumber"] = "";
                            //- Take all the notes and remove them, if settings say to do so
                            if ((ValreRo.SettingsExtender.Instance.Get("AnonymizePersonNotes", "FALSE") == "TRUE") || (ValreRo.SettingsExtender.Instance.Get("AnonymizePersonNotes", "FALSE") == "")) r["Notes"] = "";
                            if ((ValreRo.SettingsExtender.Instance.Get("AnonymizePersonCode", "FALSE") == "TRUE") || (ValreRo.SettingsExtender.Instance.Get("AnonymizePersonCode", "FALSE") == "")) r["PersonCode"] = "";
                            
                            //- Update last edit/user in the main record
                            r["PersonLastUpdate"] = BaseTime.Now;
                            // The machine name, not a user name, is recorded as the last editor.
                            r["PersonLastEditor"] = DiagnosticsMediator.MachineName;
                        }
                        // The person row is written before any subtable is touched.
                        adp.Update(pv);
                    }
                    //- All subtable records (address, email address, telephone, person info) will be anonymized in turn (but not deleted)
                    using (PersonViewSetTableAdapters.SQLAddressTableAdapter a = new TorviRen.PersonViewSetTableAdapters.SQLAddressTableAdapter())
                    {
                        a.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        a.ClearBeforeFill = false;
                        // The counter starts at 1 for each table, so an address, an e-mail and a
                        // telephone number can carry the same number.
                        int addrcount = 1;
                        for (int x = 0; x < 2; x++)
                        {
                            a.Fill(pv.SQLAddress, id, x == 0);
                            // The second pass walks every row in the table again, including those
                            // from the first pass, so numbering keeps rising. With two first-pass
                            // rows and one second-pass row, the rows end as 3, 4 and 5, still
                            // unique within the table.
                            foreach (System.Data.DataRow r in pv.SQLAddress.Rows)
                            {
                                //- Just set all addresses to be the same as their 'copy number'
                                r["Address1"] = addrcount.ToString();
                                r["Address2"] = addrcount.ToString();
                                r["Town"] = addrcount.ToString();
                                r["County"] = addrcount.ToString();
                                r["Postcode"] = addrcount.ToString();

                                //- Update last edit/user in the record
                                r["AddressLastUpdate"] = BaseTime.Now;
                                r["AddressLastEditor"] = DiagnosticsMediator.MachineName;
                                addrcount++;
                            }
                        }
                        a.Update(pv);
                    }
                    using (PersonViewSetTableAdapters.SQLEmailTableAdapter ea = new TorviRen.PersonViewSetTableAdapters.SQLEmailTableAdapter())
                    {
                        ea.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        ea.ClearBeforeFill = false;
                        int emailcount = 1;
                        for (int x = 0; x < 2; x++)
                        {
                            ea.Fill(pv.SQLEmail, id, x == 0);
                            foreach (System.Data.DataRow r in pv.SQLEmail.Rows)
                            {
                                //- Just set all addresses to be some form of 'dummy' with a unique number at the end
                                r["EmailAddress"] = "dummy" + emailcount.ToString() + "@mail.example";

                                //- Update last edit/user in the record
                                r["EmailLastUpdate"] = BaseTime.Now;
                                r["EmailLastEditor"] = DiagnosticsMediator.MachineName;
                                emailcount++;
                            }
                        }
                        ea.Update(pv);
                    }
                    using (PersonViewSetTableAdapters.SQLTelephoneNoTableAdapter t = new TorviRen.PersonViewSetTableAdapters.SQLTelephoneNoTableAdapter())
                    {
                        t.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        t.ClearBeforeFill = false;
                        int telcount = 1;
                        for (int x = 0; x < 2; x++)
                        {
                            t.Fill(pv.SQLTelephoneNo, id, x == 0);
                            foreach (System.Data.DataRow r in pv.SQLTelephoneNo.Rows)
                            {
                                //- Just set all telephone numbers to be the same as their 'copy number'
                                r["TelephoneNo"] = telcount.ToString();

                                //- Update last edit/user in the record
                                r["TelephoneNoLastUpdate"] = BaseTime.Now;
                                r["TelephoneNoLastEditor"] = DiagnosticsMediator.MachineName;
                                telcount++;
                            }
                        }
                        t.Update(pv);
                    }
                    using (PersonViewSetTableAdapters.SQLPersonInfoTableAdapter t = new TorviRen.PersonViewSetTableAdapters.SQLPersonInfoTableAdapter())
                    {
                        t.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        t.ClearBeforeFill = false;
                        int namecount = 1;
                        for (int x = 0; x < 2; x++)
                        {
                            t.Fill(pv.SQLPersonInfo, id, x == 0);
                            foreach (System.Data.DataRow r in pv.SQLPersonInfo.Rows)
                            {
                                //- Just set all info values to be the same as their 'copy number'
                                r["PersonInfoValue"] = namecount.ToString();

                                //- Update last edit/user in the record
                                r["PersonInfoLastUpdate"] = BaseTime.Now;
                                r["PersonInfoLastEditor"] = DiagnosticsMediator.MachineName;
                                namecount++;
                            }
                        }
                        t.Update(pv);
                    }
                }
                catch (Exception ex)
                {
                    // Each Update has already written its table when a later step fails, and
                    // nothing here undoes it. An error on the address table leaves the person row
                    // anonymized and the e-mail, telephone and info rows untouched. The error is
                    // only shown, never rethrown.
                    DiagnosticsMediator.Show("Unable to anonymize Person " + id.ToString() + ":  " + ex.Message);
                    result = false;
                }
            }
            else
            {
                // - If user has an Access database this will be called instead.
                try
                {
                    PersonViewSet pv = new TorviRen.PersonViewSet();
                    using (PersonViewSetTableAdapters.AccessPersonProviderTableAdapter adp = new TorviRen.PersonViewSetTableAdapters.AccessPersonProviderTableAdapter())
                    {
                        adp.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        adp.ClearBeforeFill = false;
                        adp.Fill(pv.AccessPersonProvider, id);
                        foreach (System.Data.DataRow r in pv.AccessPersonProvider.Rows)
                        {
                            //- Take the GUID name and snip two pieces of it to use as the new surname and first name
                            r["Surname"] = NewName.Substring(0, 6);
                            r["FirstName"] = NewName.Substring(6, 6);
                            r["DateOfBirth"] = new DateTime((r["DateOfBirth"] != DBNull.Value) ? Convert.ToDateTime(r["DateOfBirth"]).Year : DateTime.Now.Year, 1, 1);
                            r["PassportNumber"] = "";
                            r["NationalInsuranceNumber"] = "";
                            //- Take all the notes and remove them, if settings say to do so
                            if ((ValreRo.SettingsExtender.Instance.Get("AnonymizePersonNotes", "FALSE") == "TRUE") || (ValreRo.SettingsExtender.Instance.Get("AnonymizePersonNotes", "FALSE") == "")) r["Notes"] = "";
                            // The same setting rule as for notes applies to the person code.
                            if ((ValreRo.SettingsExtender.Instance.Get("AnonymizePersonCode", "FALSE") == "TRUE") || (ValreRo.SettingsExtender.Instance.Get("AnonymizePersonCode", "FALSE") == "")) r["PersonCode"] = "";

                            //- Update last edit/user in the main record
                            r["PersonLastUpdate"] = BaseTime.Now;
                            r["PersonLastEditor"] = DiagnosticsMediator.MachineName;
                        }
                        adp.Update(pv);
                    }
                    //- All subtable records (address, email address, telephone, person info) will be anonymized in turn (but not deleted)
                    using (PersonViewSetTableAdapters.AccessAddressTableAdapter a = new TorviRen.PersonViewSetTableAdapters.AccessAddressTableAdapter())
                    {
                        a.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        a.ClearBeforeFill = false;
                        int addrcount = 1;
                        for (int x = 0; x < 2; x++)
                        {
                            a.Fill(pv.AccessAddress, id, x == 0);
                            foreach (System.Data.DataRow r in pv.AccessAddress.Rows)
                            {
                                //- Just set all addresses to be the same as their 'copy number'
                                r["Address1"] = addrcount.ToString();
                                r["Address2"] = addrcount.ToString();
                                r["Town"] = addrcount.ToString();
                                r["County"] = addrcount.ToString();
                                r["Postcode"] = addrcount.ToString();

                                //- Update last edit/user in the record
                                r["AddressLastUpdate"] = BaseTime.Now;
                                r["AddressLastEditor"] = DiagnosticsMediator.MachineName;
                                addrcount++;
                            }
                        }
                        a.Update(pv);
                    }
                    using (PersonViewSetTableAdapters.AccessEmailTableAdapter ea = new TorviRen.PersonViewSetTableAdapters.AccessEmailTableAdapter())
                    {
                        ea.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        ea.ClearBeforeFill = false;
                        int emailcount = 1;
                        for (int x = 0; x < 2; x++)
                        {
                            ea.Fill(pv.AccessEmail, id, x == 0);
                            foreach (System.Data.DataRow r in pv.AccessEmail.Rows)
                            {
                                //- Just set all addresses to be some form of 'dummy' with a unique number at the end
                                r["EmailAddress"] = "dummy" + emailcount.ToString() + "@mail.example";

                                //- Update last edit/user in the record
                                r["EmailLastUpdate"] = BaseTime.Now;
                                r["EmailLastEditor"] = DiagnosticsMediator.MachineName;
                                emailcount++;
                            }
                        }
                        ea.Update(pv);
                    }
                    using (PersonViewSetTableAdapters.AccessTelephoneNoTableAdapter t = new TorviRen.PersonViewSetTableAdapters.AccessTelephoneNoTableAdapter())
                    {
                        t.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        t.ClearBeforeFill = false;
                        int telcount = 1;
                        for (int x = 0; x < 2; x++)
                        {
                            t.Fill(pv.AccessTelephoneNo, id, x == 0);
                            foreach (System.Data.DataRow r in pv.AccessTelephoneNo.Rows)
                            {
                                //- Just set all telephone numbers to be the same as their 'copy number'
                                r["TelephoneNo"] = telcount.ToString();

                                //- Update last edit/user in the record
                                r["TelephoneNoLastUpdate"] = BaseTime.Now;
                                r["TelephoneNoLastEditor"] = DiagnosticsMediator.MachineName;
                                telcount++;
                            }
                        }
                        t.Update(pv);
                    }
                    using (PersonViewSetTableAdapters.AccessPersonInfoTableAdapter t = new TorviRen.PersonViewSetTableAdapters.AccessPersonInfoTableAdapter())
                    {
                        t.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        t.ClearBeforeFill = false;
                        int namecount = 1;
                        for (int x = 0; x < 2; x++)
                        {
                            t.Fill(pv.AccessPersonInfo, id, x == 0);
                            foreach (System.Data.DataRow r in pv.AccessPersonInfo.Rows)
                            {
                                //- Just set all info values to be the same as their 'copy number'
                                r["PersonInfoValue"] = namecount.ToString();

                                //- Update last edit/user in the record
                                r["PersonInfoLastUpdate"] = BaseTime.Now;
                                r["PersonInfoLastEditor"] = DiagnosticsMediator.MachineName;
                                namecount++;
                            }
                        }
                        t.Update(pv);
                    }
                }
                catch (Exception ex)
                {
                    DiagnosticsMediator.Show("Unable to anonymize Person " + id.ToString() + ":  " + ex.Message);
                    result = false;
                }
            }
            return result;
        }
    }
}

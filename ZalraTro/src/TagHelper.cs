using ValbeRia;
using AlbeZo;
using ValreRo;
using BLAidSupplierDetailsInterface;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalraTro {

    public class TagHelper {

        #region Private const Members

        private static readonly int maxAddrLines = 20;

        #endregion Private const Members

        #region Public static methods



        /// <summary>
        /// Find file with specified name and any supported extension.
        /// </summary>
        public static bool TagFindInsert(string subFolder, string fileName, out string path, string[] extensions) {
            bool retVal = false;
            string testPath = DatabaseConnectionInfo.LettersPath + "\\" + subFolder + "\\" + fileName + ".";
            path = "";
            // Extensions are tried in array order and the first existing file wins. If none
            // exists, path stays empty and false is returned.
            foreach (string ext in extensions) {
                if (System.IO.File.Exists(testPath + ext)) {
                    path = testPath + ext;
                    retVal = true;
                    break;
                }
            }
            return retVal;
        }



        /// <summary>
        /// Lookup the specified field in the Fee-Earner.
        /// DB table and return it as a string.
        /// If not found return the specified default.
        /// </summary>
        public static string TagFeeEarnerDetails(string reference, string key, string defaultVal, string format) {
            string retVal = defaultVal;
            // A null value means no such fee-earner or field, and the caller's default is returned
            // unformatted.
            object val = FeeEarnerProvider.Instance[reference, key];
            if (val != null) {
                retVal = ObjectFormatter.ToString(val, format);
            }
            return retVal;
        }



        /// <summary>
        /// Lookup the specified field in the Supplier_Details DB table
        /// and return it as a string.
        ///
        /// If no contract specified use current,
        ///
        /// If no value found return the specified default value.
        /// </summary>
        public static string TagSupplierDetails(string contractNo, string key, string defaultVal, string format) {
            string retVal = defaultVal;
            // An empty contract number falls back to the current client's contract. A null one
            // throws here.
            if (contractNo.Length < 1) {
                contractNo = BLAidClientDetails.ClientDetailsMediator.Instance.ContractNo;
            }
            object val = SupplierDetailsProvider.Instance[contractNo, key];
            if (val != null) {
                retVal = ObjectFormatter.ToString(val, format);
            }
            // This runs after formatting and also applies when the default was returned, so the
            // contract number is always passed through ContractNo.ToLong.
            if (key.ToUpper() == "CONTRACTNO") {
                retVal = BLAidSupplierDetailsInterface.ContractNo.ToLong(retVal);
            }
            return retVal;
        }



        /// <summary>
        /// Find special X tag.
        /// </summary>
        public static void TagCheckX(string xtgText, string xtgTEXT, ref string Tag) {
            // Only the prefix test is case-insensitive, so "<x" and "<X" both count as an X tag.
            string testTag = Tag.ToUpper();
            if (testTag.IndexOf("<X") == 0) {
                int start;
                // The upper-cased tag is searched for in xtgTEXT but the result is cut from
                // xtgText, so xtgTEXT must be an upper-cased copy of xtgText with matching
                // positions. Only the first occurrence is used.
                if ((start = xtgTEXT.IndexOf(testTag)) != -1) {
                    int pos = start + Tag.Length;
                    int end;
                    if ((end = xtgText.IndexOf(@">", pos)) != -1) {
                        // The text after the tag up to and including the closing '>' replaces Tag.
                        // For Tag "<XA" in "<XA name>", pos is 3, end is 8, and Tag becomes
                        // "name>" after trimming.
                        Tag = xtgText.Substring(pos, end - pos + 1);
                        Tag = Tag.Trim();
                        System.Diagnostics.Trace.WriteLine("XTag: " + Tag);
                    }
                }
            }
        }



        public static bool TagTimeRecordGet(ClassOfWork classOfWork, TypeOfWork typeOfWork, IDataInterface di) {
            bool retVal = true;
            if (di == null) {
                retVal = false;
            } else {
                di.TimeRecordsGet(classOfWork, typeOfWork);         // Fetch all the time-records for this case at the first tag with the specified class-of-work and type-of-work.
                // Only a negative count is a failure. Zero records still returns true, and the
                // first TagTimeRecordNext call then reports no record.
                if (di.TimeRecordCount < 0) {
                    retVal = false;     // No such TR?
                }
            }
            return retVal;
        }



        public static bool TagTimeRecordNext(IDataInterface di, out Dictionary<string, object> latestTimeRecord) {
            bool retVal = true;
            latestTimeRecord = null;
            if (di == null) {
                retVal = false;
            } else {
                latestTimeRecord = (Dictionary<string, object>)di.TimeRecordsNext();
                // A null record marks the end of the records fetched by TagTimeRecordGet.
                if (latestTimeRecord == null) {
                    retVal = false;     // No more TRs?
                }
            }
            return retVal;
        }



        /// <summary>
        /// Provide TR field data to the various tags with paste and calculate abilities.
        /// </summary>
        public static object TagTimeRecordValue(string field, object defaultVal, Dictionary<string, object> latestTimeRecord) {
            object retVal = defaultVal;
            if (latestTimeRecord != null) {
                try {
                    // Record keys are expected in upper case, so the field name is upper-cased
                    // before lookup. A null field throws here, and the catch returns the default.
                    if (latestTimeRecord.ContainsKey(field.ToUpper())) {
                        retVal = latestTimeRecord[field.ToUpper()];
                    }
                } catch {
                }
            }
            return retVal;
        }



        /// <summary>
        /// General tag paragraph/address selection handler.
        /// </summary>
        public static bool TagPara(string basePath, string comment, string subfolder, bool isPara, out string newText, out string[] newLines, string[] extensions) {
            bool retVal = true;
            newText = "";
            newLines = null;

            // Let user select paragraph/address to insert.
            TagPara tagPara = new TagPara(basePath, subfolder, isPara, extensions);
            tagPara.Message = comment;
            DialogResult res;
            if ((res = tagPara.ShowDialog()) == DialogResult.OK) {
                if (isPara) {
                    // Return chosen paragraph's filespec.
                    newText = tagPara.m_ParagraphFile;
                    newLines = null;
                } else {
                    newText = "";
                    // Exactly maxAddrLines entries are copied, so m_AddrL must hold at least that
                    // many lines.
                    newLines = new string[maxAddrLines];
                    for (int i = 0; i < maxAddrLines; i++) {
                        newLines[i] = tagPara.m_AddrL[i];
                    }
                }
            } else if (res == System.Windows.Forms.DialogResult.Cancel) {
                // Return failure and cancel status.
                retVal = false;
                newText = "<CANCEL>";
            } else {
                // Return failure and abort status.
                retVal = false;
                newText = "<ABORT>";
            }

            return retVal;
        }

        /// <summary>
        /// Get selected list of people.
        ///
        /// Searching the list of connected People, return those people
        /// whose connection matches that specified.
        /// </summary>
        public static List<PersonHolder> TagPerson(string connection, IDataInterface di) {
            var people = TorviRen.PersonProvider.GetConnectedPeople(
                di.UFN, di.ContractNo, DatabaseConnectionInfo.SqlDb, DatabaseConnectionInfo.ConnectionString);
            List<PersonHolder> personHolders = new List<PersonHolder>();
            connection = connection.ToUpper();
            // With no connection given, the defendants are listed.
            if (connection.Length < 1) {
                connection = "DEFENDANT";
            }
            foreach (var item in people) {
                // The comparison is exact and case-sensitive, so stored connections must be upper
                // case to match the upper-cased request.
                if (item.Connection == connection) {
                    personHolders.Add(item.Person.PersonHolder);
                }
            }
            return personHolders;
        }

        #endregion Public static methods
    }
}

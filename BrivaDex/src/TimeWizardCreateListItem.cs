/*
 * Holds one cost entry of a time wizard list and converts it to and from a single tag string of
 * Name="value" attributes. The tag constructor reads each attribute through GetParam with a
 * default, and ToTag writes an attribute only when its value differs from that default, so omitted
 * attributes come back as defaults on reading. Description is taken from the cost code lookup when
 * absent, and left out on writing when it matches that lookup. Quotes in Description and Comment
 * are stored as &quot;.
 */
using System;

using System.Diagnostics;

namespace BrivaDex {
    public class TimeWizardCreateListItem : ICloneable {
        public static TimeWizardStyle timeWizardStyle;

        public string costDescription = "Unknown";
        public int costID;
        public bool save;

        public string earnerRef = "";
        public bool earnerCascade = true;

        public int timeHr;
        public int timeMin;
        public bool dateCascade = true;

        public int mileage;
        public double cost;

        /// <summary>
        /// Defaults to 1.0 here and to "1" when parsing, and ToTag leaves Count out at 1.0.
        /// </summary>
        public double count = 1.0;

        public string comment = "";

        public string hearingType = "";

        public string individualCode = "";

        public bool enhanced = false;
        public int enhancedPercentage = 0;

        public TimeWizardCreateListItem(int costID, string costDescription) {
            this.costID = costID;
            this.costDescription = costDescription;
        }

        /// <summary>
        /// Fields are parsed in order, and the first conversion that throws ends parsing: earlier
        /// fields keep their parsed values, later ones keep their initializers, and the exception
        /// is only traced. For example, TimeHr="x" leaves TimeMin and everything after it at
        /// defaults.
        /// </summary>
        public TimeWizardCreateListItem(string tag, BLAidAccessDataSet accessSet, BLAidSQLDataSet sqlSet) {
            try {
                this.costID = System.Convert.ToInt32(GetParam(tag, "CostID", "0"));
                this.costDescription = UnescapeAttr(GetParam(tag, "Description", "Unknown"));

                // Runs when the Description attribute is missing or literally "Unknown"; if the
                // lookup returns null the text stays "Unknown".
                if (this.costDescription == "Unknown") {
                    CostCodeEntry cce = Globals.GetInstance().GetCostCode(costID, accessSet, sqlSet);

                    if (cce != null)
                        this.costDescription = cce.Description;
                }

                this.save = System.Convert.ToBoolean(GetParam(tag, "Save", "false"));

                this.earnerRef = GetParam(tag, "EarnerRef", "");
                this.earnerCascade = System.Convert.ToBoolean(GetParam(tag, "EarnerCascade", "true"));

                this.timeHr = System.Convert.ToInt32(GetParam(tag, "TimeHr", "0"));
                this.timeMin = System.Convert.ToInt32(GetParam(tag, "TimeMin", "0"));
                this.dateCascade = System.Convert.ToBoolean(GetParam(tag, "DateCascade", "true"));

                this.mileage = System.Convert.ToInt32(GetParam(tag, "Mileage", "0"));
                this.cost = System.Convert.ToDouble(GetParam(tag, "Cost", "0"));

                this.count = System.Convert.ToDouble(GetParam(tag, "Count", "1"));

                this.comment = UnescapeAttr(GetParam(tag, "Comment", ""));

                this.hearingType = GetParam(tag, "HearingType", "");

                this.individualCode = GetParam(tag, "IndividualCode", "");

                this.enhanced = System.Convert.ToBoolean(GetParam(tag, "Enhanced", "false"));
                this.enhancedPercentage = System.Convert.ToInt32(GetParam(tag, "EnhancedPercentage", "0"));
            } catch (Exception) {
                Trace.WriteLine("Unable to create list item for: " + tag);
            }
        }


        #region ICloneable Members

        /// <summary>
        /// Every field is a value type or a string, so changing fields on the shallow copy leaves
        /// the original unchanged.
        /// </summary>
        public object Clone() {
            return this.MemberwiseClone();
        }

        #endregion

        /// <summary>
        /// Takes the text between the first name=" and the next quote. For CostID="12" the search
        /// skips the name plus two characters, leaving 12"..., and returns "12". A missing
        /// attribute or missing closing quote gives defaultVal.
        /// </summary>
        public static string GetParam(string tag, string name, string defaultVal) {
            string retval = defaultVal;
            int index;

            if ((index = tag.IndexOf(name + "=\"")) != -1) {
                string rest = tag.Substring(index + name.Length + 2);
                if ((index = rest.IndexOf("\"")) != -1) {
                    retval = rest.Substring(0, index);
                }
            }

            return retval;
        }

        /// <summary>
        /// Builds an opening &lt;Standard ...&gt; tag. Booleans concatenate as True or False, which
        /// Convert.ToBoolean reads back.
        /// </summary>
        public string ToTag(BLAidAccessDataSet accessSet, BLAidSQLDataSet sqlSet) {
            string str = "<Standard ";

            str = str + "CostID=\"" + costID + "\"";
            bool addDescription = true;

            CostCodeEntry cce = Globals.GetInstance().GetCostCode(costID, accessSet, sqlSet);
            // With no cost code entry found, Description is always written.
            if (cce != null && costDescription == cce.Description)
                addDescription = false;

            if (addDescription)
                str = str + " Description=\"" + EscapeAttr(costDescription) + "\"";

            if (save)
                str = str + " Save=\"" + save + "\"";

            if (earnerRef != "")
                str = str + " EarnerRef=\"" + earnerRef + "\"";

            if (!earnerCascade)
                str = str + " EarnerCascade=\"" + earnerCascade + "\"";

            if (timeHr != 0)
                str = str + " TimeHr=\"" + timeHr + "\"";

            if (timeMin != 0)
                str = str + " TimeMin=\"" + timeMin + "\"";

            if (!dateCascade)
                str = str + " DateCascade=\"" + dateCascade + "\"";

            if (mileage != 0)
                str = str + " Mileage=\"" + mileage + "\"";

            if (cost != 0.0)
                str = str + " Cost=\"" + cost + "\"";

            if (count != 1.0)
                str = str + " Count=\"" + count + "\"";

            if (comment != "")
                str = str + " Comment=\"" + EscapeAttr(comment) + "\"";

            if (hearingType != "")
                str = str + " HearingType=\"" + hearingType + "\"";

            if (individualCode != "")
                str = str + " IndividualCode=\"" + individualCode + "\"";

            if (enhanced)
                str = str + " Enhanced=\"" + enhanced + "\"";

            if (enhancedPercentage != 0)
                str = str + " EnhancedPercentage=\"" + enhancedPercentage + "\"";

            str = str + ">";
            
            return str;
        }

        /// <summary>
        /// Only quotes are escaped, because GetParam ends a value at the first quote.
        /// </summary>
        private static string EscapeAttr(string value) {
            return value.Replace("\"", "&quot;");
        }

        private static string UnescapeAttr(string value) {
            return value.Replace("&quot;", "\"");
        }

        public override string ToString() {
            return costDescription;
        }
    }
}

/*
 * Holds time and cost entries for claims and carries a list of them through .NET serialization
 * using a hand-written flat layout. ClaimsData is a plain field holder. ClaimsDataList implements
 * ISerializable: GetObjectData writes a count followed by index-suffixed values for each entry,
 * and the protected constructor reads the same keys back to rebuild the list in the same order.
 * Key names must match between the two methods for stored data to load.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.Serialization;

namespace BrivaDex
{
    public class ClaimsData
    {
        public int recordID;
        public int workStationID;
        public string earnerReference = "";
        public DateTime date = DateTime.Now;
        public int timeTakenHr;
        public int timeTakenMin;
        public int mileage;
        public double rate;
        public double cost;
        public string hearingType = "";
        public string individualCode = "";
        public string comment = "";
        public bool enhanced;
        public int enhancedPercent;
        public int costID;
        public int letterType;
        /// <summary>
        /// Starts empty rather than null, so an entry without a letter is written with LetterSize
        /// 0.
        /// </summary>
        public byte[] letter = new byte[0];
        public bool printed;
    }

    [Serializable()]
    public class ClaimsDataList : ISerializable
    {
        public List<ClaimsData> claimsList = new List<ClaimsData>();

        public ClaimsDataList()
        {
        }

        /// <summary>
        /// The formatter calls this when deserializing. It reads Count, then rebuilds each entry i
        /// from keys named after the field with i appended. A missing key throws
        /// SerializationException.
        /// </summary>
        protected ClaimsDataList(SerializationInfo info, StreamingContext context)
        {
            int count = info.GetInt32("Count");
            for (int i = 0; i < count; i++)
            {
                ClaimsData data = new ClaimsData();
                data.recordID = info.GetInt32("RecordID" + i.ToString());
                data.workStationID = info.GetInt32("WorkStationID" + i.ToString());
                data.earnerReference = info.GetString("Earner" + i.ToString());
                data.date = info.GetDateTime("Date" + i.ToString());
                data.timeTakenHr = info.GetInt32("TimeTakenHr" + i.ToString());
                data.timeTakenMin = info.GetInt32("TimeTakenMin" + i.ToString());
                data.mileage = info.GetInt32("Mileage" + i.ToString());
                data.rate = info.GetDouble("Rate" + i.ToString());
                data.cost = info.GetDouble("Cost" + i.ToString());
                data.hearingType = info.GetString("HearingType" + i.ToString());
                // This key spelling is shared with GetObjectData and must stay identical in both
                // places for existing data to load.
                data.individualCode = info.GetString("InvividualCode" + i.ToString());
                data.enhanced = info.GetBoolean("Enhanced" + i.ToString());
                data.enhancedPercent = info.GetInt32("EnhancedPercentage" + i.ToString());
                data.costID = info.GetInt32("CostID" + i.ToString());
                data.comment = info.GetString("Comment" + i.ToString());
                data.letterType = info.GetInt32("LetterType" + i.ToString());
                data.printed = info.GetBoolean("Printed" + i.ToString());
                int letterSize = info.GetInt32("LetterSize" + i.ToString());
                data.letter = new byte[letterSize];
               
                // Each letter byte is read from its own entry keyed "Letter{i}_{j}". For example,
                // the third byte of the second entry is "Letter1_2".
                for (int j = 0; j < letterSize; j++)
                {
                    data.letter[j] = info.GetByte("Letter" + i.ToString() + "_" + j.ToString());
                }
                 
                claimsList.Add(data);
            }
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Count is written first because the constructor needs it to know how many indexed
            // groups to read.
            info.AddValue("Count", claimsList.Count);
            int i = 0;
            int j;
            foreach (ClaimsData data in claimsList)
            {
                info.AddValue("RecordID" + i.ToString(), data.recordID);
                info.AddValue("WorkStationID" + i.ToString(), data.workStationID);
                info.AddValue("Earner" + i.ToString(), data.earnerReference);
                info.AddValue("Date" + i.ToString(), data.date);
                info.AddValue("TimeTakenHr" + i.ToString(), data.timeTakenHr);
                info.AddValue("TimeTakenMin" + i.ToString(), data.timeTakenMin);
                info.AddValue("Mileage" + i.ToString(), data.mileage);
                info.AddValue("Rate" + i.ToString(), data.rate);
                info.AddValue("Cost" + i.ToString(), data.cost);
                info.AddValue("HearingType" + i.ToString(), data.hearingType);
                info.AddValue("InvividualCode" + i.ToString(), data.individualCode);
                info.AddValue("Enhanced" + i.ToString(), data.enhanced);
                info.AddValue("EnhancedPercentage" + i.ToString(), data.enhancedPercent);
                info.AddValue("CostID" + i.ToString(), data.costID);
                info.AddValue("Comment" + i.ToString(), data.comment);
                info.AddValue("LetterType" + i.ToString(), data.letterType);
                info.AddValue("Printed" + i.ToString(), data.printed);
                // The byte length is stored before the bytes so the reader can size the array
                // before filling it.
                info.AddValue("LetterSize" + i.ToString(), data.letter.GetLength(0));
                for (j = 0; j < data.letter.GetLength(0); j++)
                {
                    info.AddValue("Letter" + i.ToString() + "_" + j.ToString(), data.letter[j]);
                }
                i++;
            }
        }
    }
}

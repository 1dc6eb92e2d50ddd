/*
 * Holds one cost code's hourly rates and picks the rate that applies for a London or national
 * request, a fee-earner grade and a date. The constructor stores a base rate pair and two dated
 * pairs, then AdjustRate overwrites the rates for known cost IDs and fills per-grade tables keyed
 * by grade and period. The indexer starts from the base pair and prefers a table entry for the
 * grade plus the DatePart suffix, then the grade alone. It then applies fixed overrides by cost ID
 * and date. Last, it may replace the result with a dated pair chosen by claim class and by the UFN
 * or Rep Order date read from Globals.GetInstance(). Because that last step reads shared state and
 * not the `when` argument, the same call can return different rates as those global dates change.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using ValreRo;

namespace BrivaDex
{
    /// <summary>
    /// cost code entry - varies the hourly rate of fee earners according to the date of Rep Order and UCN
    /// </summary>
    public class CostCodeEntry
    {
        /// <summary>
        /// cost type value
        /// </summary>
        public enum CostTypeValue
        {
            /// <summary>
            /// Profit costs
            /// </summary>
            TypeProfit = 1,
            /// <summary>
            /// disbursement
            /// </summary>
            TypeDisb = 2,
            /// <summary>
            /// travelling profit costs
            /// </summary>
            TypeTravel = 3,
            /// <summary>
            /// waiting profit costs
            /// </summary>
            TypeWaiting = 4,
            /// <summary>
            /// narrative
            /// </summary>
            TypeNarrative = 5,
            /// <summary>
            /// None profit costs
            /// </summary>
            TypeNoneProfit = 6,
            /// <summary>
            /// Client account
            /// </summary>
            TypeClientAccount = 7,
        }

        /// <summary>
        /// Selects the AdjustRate branch and the cost-ID overrides in the indexer.
        /// </summary>
        private int costID;
        private string description;
        private CostTypeValue costType;
        /// <summary>
        /// Base pair, returned when no table entry matches and no later step in the indexer
        /// replaces it.
        /// </summary>
        private double londonRate;
        private double nationalRate;

        /// <summary>
        /// Dated pairs, always assigned by the constructor; the indexer's final claim-class step
        /// returns one of them instead of everything worked out before it.
        /// </summary>
        private double londonRateFromMarch2014 = 0;
        private double nationalRateFromMarch2014 = 0;

        private double londonRateFromJuly2015 = 0;
        private double nationalRateFromJuly2015 = 0;
        /// <summary>
        /// Keyed by an upper-case grade letter, optionally followed by the two-character period
        /// from DatePart. Only AdjustRate fills these, and an empty table makes the indexer skip
        /// lookup entirely.
        /// </summary>
        private Dictionary<string, double> extLondonRate = new Dictionary<string, double>();
        private Dictionary<string, double> extNationalRate = new Dictionary<string, double>();

        /// <summary>
        /// Chooses which global date drives the final override: 0, 2 and 3 use UFNDate, 1 uses
        /// m_RepOrderDate, and any other value skips that step.
        /// </summary>
        private int claimClass;
        private bool fixedFee;
        /// <summary>
        /// Compared with the indexer's `when` argument, not with a global date.
        /// </summary>
        private static DateTime policeRateDate = new DateTime(2010, 7, 14);
        /// <summary>
        /// Compared with the global m_RepOrderDate for the cost-ID range 205020 to 205080.
        /// </summary>
        private static DateTime noLondonCpRateDate = new DateTime(2011, 10, 3);

        /// <summary>
        /// march2014, july2015 and april2016 bound the dated pairs and are compared with global
        /// dates in the indexer.
        /// </summary>
        private static DateTime march2014 = new DateTime(2014, 3, 20);


        private static DateTime july2015 = new DateTime(2015, 7, 1);
        private static DateTime april2016 = new DateTime(2016, 4, 1);

        /// <summary>
        /// Thresholds used only by DatePart against `when`. cc2014 and cc2015 hold the same dates
        /// as march2014 and july2015, while cc2016 is one day earlier than april2016.
        /// </summary>
        static DateTime cc2016 = new DateTime(2016, 3, 31);
        static DateTime cc2015 = new DateTime(2015, 7, 1);
        static DateTime cc2014 = new DateTime(2014, 3, 20);
        static DateTime cc2013 = new DateTime(2013, 4, 1);

        /// <summary>
        /// constructor of cost code entry
        /// </summary>
        /// <param name="costID">cost id </param>
        /// <param name="description">description</param>
        /// <param name="costType">cost type</param>
        /// <param name="londonRate">london rate</param>
        /// <param name="nationalRate">national rate</param>
        /// <param name="fixedFee">is the fixed fee</param>
        public CostCodeEntry(int costID, string description, CostTypeValue costType,
            double londonRate, double nationalRate,
            double londonRateFromMarch2014, double nationalRateFromMarch2014,

            double londonRateFromJuly2015, double nationalRateFromJuly2015,
            int claimClass,
            bool fixedFee)
        {
            // All fields must be set before AdjustRate runs, because it overwrites some of them by
            // cost ID.
            this.costID = costID;
            this.description = description;
            this.costType = costType;
            this.londonRate = londonRate;
            this.nationalRate = nationalRate;

            this.londonRateFromMarch2014 = londonRateFromMarch2014;
            this.nationalRateFromMarch2014 = nationalRateFromMarch2014;

            this.londonRateFromJuly2015 = londonRateFromJuly2015;
            this.nationalRateFromJuly2015 = nationalRateFromJuly2015;
            this.claimClass = claimClass;
            this.fixedFee = fixedFee;
            // Called once per instance on fresh tables. A second call would throw
            // ArgumentException, because Dictionary.Add rejects a key that is already present.
            AdjustRate();
        }

        /// <summary>
        /// Overrides the constructor's rates for listed cost IDs and fills the grade tables. IDs
        /// not listed keep exactly what the constructor received and get empty tables.
        /// </summary>
        private void AdjustRate()
        {
            switch (costID)
            {
                case 109030:
                case 209030:
                case 309030:
                case 409030:
                case 509030:
                case 609030:
                case 709030:
                    {
                        // Fallback if the setting cannot be read or converted; the exception is
                        // only traced and 0.45 stays.
                        double rate = 0.45;
                        try { rate = Convert.ToDouble(SettingsExtender.Instance.Get("Mileage", "0.45")); }
                        catch (Exception e) { Trace.WriteLine("Unable to set mileage: " + e.Message); }

                        // All six rate fields get the mileage figure, so the base lookup and both
                        // dated-pair overrides in the indexer return the same value.
                        londonRateFromMarch2014 = nationalRateFromMarch2014 = londonRateFromJuly2015 = nationalRateFromJuly2015 = nationalRate = londonRate = rate;
                        break;
                    }


                case 601020:
                case 601030:
                case 601040:
                case 601050:
                case 601400:
                case 602020:
                case 602400:
                case 603020:
                case 603030:
                case 603040:
                case 603050:
                case 603060:
                case 603070:
                case 603080:
                case 603400:
                case 604020:
                case 605400:
                    {
                        #region rate

                        // Used for grade A before cc2013, since this branch adds no plain "A" key,
                        // and for any grade with no matching key. The dated pairs are left as
                        // passed in, so the indexer's claim-class step can still replace these
                        // table values.
                        nationalRate = 53;
                        londonRate = 55.75;

                        // Plain-grade keys are the fallback when the grade-plus-period key is
                        // absent. For example, grade "b" before cc2013 gives key "B", which maps
                        // to 45 national and 47.25 London.
                        extNationalRate.Add("B", 45);
                        extLondonRate.Add("B", 47.25);
                        extNationalRate.Add("C", 29.75);
                        extLondonRate.Add("C", 34);
                        extNationalRate.Add("D", 29.75);
                        extLondonRate.Add("D", 34);

                        // Per-period entries; for example national grade "c" with a `when` between
                        // cc2014 and cc2015 builds key "C14" and gets 26.46.
                        extNationalRate.Add("A13", 53);
                        extNationalRate.Add("B13", 45);
                        extNationalRate.Add("C13", 29.75);
                        extNationalRate.Add("D13", 29.75);
                        extLondonRate.Add("A13", 55.75);
                        extLondonRate.Add("B13", 47.25);
                        extLondonRate.Add("C13", 34);
                        extLondonRate.Add("D13", 34);

                        // Period "14" values are lower than "13" and repeat in "16" except for
                        // grades C and D nationally, which are 27.15 there.
                        extNationalRate.Add("A14", 48.36);
                        extNationalRate.Add("B14", 41.06);
                        extNationalRate.Add("C14", 26.46);
                        extNationalRate.Add("D14", 26.46);
                        extLondonRate.Add("A14", 50.87);
                        extLondonRate.Add("B14", 43.12);
                        extLondonRate.Add("C14", 31.03);
                        extLondonRate.Add("D14", 31.03);

                        extNationalRate.Add("A15", 43.73);
                        extNationalRate.Add("B15", 37.13);
                        extNationalRate.Add("C15", 24.54);
                        extNationalRate.Add("D15", 24.54);
                        extLondonRate.Add("A15", 45.99);
                        extLondonRate.Add("B15", 38.98);
                        extLondonRate.Add("C15", 28.05);
                        extLondonRate.Add("D15", 28.05);

                        //16
                        extNationalRate.Add("A16", 48.36);
                        extNationalRate.Add("B16", 41.06);
                        extNationalRate.Add("C16", 27.15);
                        extNationalRate.Add("D16", 27.15);
                        extLondonRate.Add("A16", 50.87);
                        extLondonRate.Add("B16", 43.12);
                        extLondonRate.Add("C16", 31.03);
                        extLondonRate.Add("D16", 31.03);

                        #endregion

                        break;
                    }

                case 606020:
                    {
                        // Each rate is written as a sum of two figures, and London and national
                        // are equal: 50.25 + 14.25 gives 64.5 for both.
                        nationalRate = 50.25 + 14.25;
                        londonRate = 50.25 + 14.25;

                        // Only grade B has a plain key here, so grades C and D before cc2013 fall
                        // back to the base 64.5, while from cc2013 they map to 0.
                        extNationalRate.Add("B", 42 + 14);
                        extLondonRate.Add("B", 42 + 14);

                        extNationalRate.Add("A13", 50 + 14);
                        extNationalRate.Add("B13", 42 + 14);
                        extNationalRate.Add("C13", 0);
                        extNationalRate.Add("D13", 0);
                        extLondonRate.Add("A13", 50 + 14);
                        extLondonRate.Add("B13", 42 + 14);
                        extLondonRate.Add("C13", 0);
                        extLondonRate.Add("D13", 0);

                        extNationalRate.Add("A14", 46.82 + 11.58);
                        extNationalRate.Add("B14", 51.1);
                        extNationalRate.Add("C14", 0);
                        extNationalRate.Add("D14", 0);
                        extLondonRate.Add("A14", 46.82 + 11.58);
                        extLondonRate.Add("B14", 51.1);
                        extLondonRate.Add("C14", 0);
                        extLondonRate.Add("D14", 0);

                        extNationalRate.Add("A15", 42.33 + 10.47);
                        extNationalRate.Add("B15", 36.03 + 10.17);
                        extNationalRate.Add("C15", 0);
                        extNationalRate.Add("D15", 0);
                        extLondonRate.Add("A15", 42.33 + 10.47);
                        extLondonRate.Add("B15", 36.03 + 10.17);
                        extLondonRate.Add("C15", 0);
                        extLondonRate.Add("D15", 0);

                        extNationalRate.Add("A16", 46.82 + 11.58);
                        extNationalRate.Add("B16", 51.1);
                        extNationalRate.Add("C16", 0);
                        extNationalRate.Add("D16", 0);
                        extLondonRate.Add("A16", 46.82 + 11.58);
                        extLondonRate.Add("B16", 51.1);
                        extLondonRate.Add("C16", 0);
                        extLondonRate.Add("D16", 0);
                        break;
                    }

                case 606030:
                    {
                        nationalRate = 29.75 + 12.50;
                        londonRate = 29.75 + 12.50;

                        // Each figure adds 12.50 to a grade amount, so grade C before cc2013 gets
                        // 8.00 + 12.50 = 20.5 in both tables.
                        extNationalRate.Add("B", 21.50 + 12.50);
                        extLondonRate.Add("B", 21.50 + 12.50);

                        extNationalRate.Add("C", 8.00 + 12.50);
                        extLondonRate.Add("C", 8.00 + 12.50);

                        extNationalRate.Add("D", 8.00 + 12.50);
                        extLondonRate.Add("D", 8.00 + 12.50);

                        extNationalRate.Add("A13", 29.75 + 12.50);
                        extNationalRate.Add("B13", 21.50 + 12.50);
                        extNationalRate.Add("C13", 8.00 + 12.50);
                        extNationalRate.Add("D13", 8.00 + 12.50);
                        extLondonRate.Add("A13", 29.75 + 12.50);
                        extLondonRate.Add("B13", 21.50 + 12.50);
                        extLondonRate.Add("C13", 8.00 + 12.50);
                        extLondonRate.Add("D13", 8.00 + 12.50);

                        extNationalRate.Add("A14", 38.55);
                        extNationalRate.Add("B14", 22.58 + 8.45);
                        extNationalRate.Add("C14", 6.20 + 12.51);
                        extNationalRate.Add("D14", 6.20 + 12.51);
                        extLondonRate.Add("A14", 38.55);
                        extLondonRate.Add("B14", 22.58 + 8.45);
                        extLondonRate.Add("C14", 6.20 + 12.51);
                        extLondonRate.Add("D14", 6.20 + 12.51);

                        extNationalRate.Add("A15", 34.86);
                        extNationalRate.Add("B15", 28.05);
                        extNationalRate.Add("C15", 16.91);
                        extNationalRate.Add("D15", 16.91);
                        extLondonRate.Add("A15", 34.86);
                        extLondonRate.Add("B15", 28.05);
                        extLondonRate.Add("C15", 16.91);
                        extLondonRate.Add("D15", 16.91);

                        extNationalRate.Add("A16", 38.55);
                        extNationalRate.Add("B16", 22.58 + 8.45);
                        extNationalRate.Add("C16", 6.20 + 12.51);
                        extNationalRate.Add("D16", 6.20 + 12.51);
                        extLondonRate.Add("A16", 38.55);
                        extLondonRate.Add("B16", 22.58 + 8.45);
                        extLondonRate.Add("C16", 6.20 + 12.51);
                        extLondonRate.Add("D16", 6.20 + 12.51);
                        break;
                    }

                case 606040:
                case 606050:
                    {
                        // No plain-grade keys, so any grade before cc2013 gets the base 24.75;
                        // from cc2013 every grade has a period key.
                        nationalRate = 24.75;
                        londonRate = 24.75;

                        extNationalRate.Add("A13", 24.75);
                        extNationalRate.Add("B13", 24.75);
                        extNationalRate.Add("C13", 12.50);
                        extNationalRate.Add("D13", 12.50);
                        extLondonRate.Add("A13", 24.75);
                        extLondonRate.Add("B13", 24.75);
                        extLondonRate.Add("C13", 12.50);
                        extLondonRate.Add("D13", 12.50);

                        extNationalRate.Add("A14", 22.58);
                        extNationalRate.Add("B14", 22.58);
                        extNationalRate.Add("C14", 11.41);
                        extNationalRate.Add("D14", 11.41);
                        extLondonRate.Add("A14", 22.58);
                        extLondonRate.Add("B14", 22.58);
                        extLondonRate.Add("C14", 11.41);
                        extLondonRate.Add("D14", 11.41);

                        extNationalRate.Add("A15", 20.42);
                        extNationalRate.Add("B15", 20.42);
                        extNationalRate.Add("C15", 10.31);
                        extNationalRate.Add("D15", 10.31);
                        extLondonRate.Add("A15", 20.42);
                        extLondonRate.Add("B15", 20.42);
                        extLondonRate.Add("C15", 10.31);
                        extLondonRate.Add("D15", 10.31);

                        extNationalRate.Add("A16", 22.58);
                        extNationalRate.Add("B16", 22.58);
                        extNationalRate.Add("C16", 11.41);
                        extNationalRate.Add("D16", 11.41);
                        extLondonRate.Add("A16", 22.58);
                        extLondonRate.Add("B16", 22.58);
                        extLondonRate.Add("C16", 11.41);
                        extLondonRate.Add("D16", 11.41);
                        break;
                    }

                case 606060:
                case 606070:
                    {
                        // Base rates are not set here, so before cc2013 the constructor's base
                        // pair applies; London and national differ only by a few pence per period.
                        extNationalRate.Add("A13", 3.45);
                        extNationalRate.Add("B13", 3.45);
                        extNationalRate.Add("C13", 3.45);
                        extNationalRate.Add("D13", 3.45);
                        extLondonRate.Add("A13", 3.60);
                        extLondonRate.Add("B13", 3.60);
                        extLondonRate.Add("C13", 3.60);
                        extLondonRate.Add("D13", 3.60);

                        extNationalRate.Add("A14", 3.15);
                        extNationalRate.Add("B14", 3.15);
                        extNationalRate.Add("C14", 3.15);
                        extNationalRate.Add("D14", 3.15);
                        extLondonRate.Add("A14", 3.29);
                        extLondonRate.Add("B14", 3.29);
                        extLondonRate.Add("C14", 3.29);
                        extLondonRate.Add("D14", 3.29);

                        extNationalRate.Add("A15", 2.85);
                        extNationalRate.Add("B15", 2.85);
                        extNationalRate.Add("C15", 2.85);
                        extNationalRate.Add("D15", 2.85);
                        extLondonRate.Add("A15", 2.97);
                        extLondonRate.Add("B15", 2.97);
                        extLondonRate.Add("C15", 2.97);
                        extLondonRate.Add("D15", 2.97);

                        extNationalRate.Add("A16", 3.15);
                        extNationalRate.Add("B16", 3.15);
                        extNationalRate.Add("C16", 3.15);
                        extNationalRate.Add("D16", 3.15);
                        extLondonRate.Add("A16", 3.29);
                        extLondonRate.Add("B16", 3.29);
                        extLondonRate.Add("C16", 3.29);
                        extLondonRate.Add("D16", 3.29);
                        break;
                    }

                case 608020:
                    {
                        // Only plain-grade keys exist, so the grade-plus-period key never matches
                        // and the same value is returned whatever the `when` date.
                        extNationalRate.Add("A", 22.58);
                        extNationalRate.Add("B", 22.58);
                        extNationalRate.Add("C", 11.41);
                        extNationalRate.Add("D", 11.41);
                        extLondonRate.Add("A", 22.58);
                        extLondonRate.Add("B", 22.58);
                        extLondonRate.Add("C", 11.41);
                        extLondonRate.Add("D", 11.41);
                        break;
                    }

                case 608030:
                    {
                        extNationalRate.Add("A", 38.55);
                        extNationalRate.Add("B", 31.03);
                        extNationalRate.Add("C", 18.71);
                        extNationalRate.Add("D", 18.71);
                        extLondonRate.Add("A", 38.55);
                        extLondonRate.Add("B", 31.03);
                        extLondonRate.Add("C", 18.71);
                        extLondonRate.Add("D", 18.71);
                        break;
                    }

                case 608040:
                case 608050:
                case 608060:
                case 608070:
                case 608080:
                case 608090:
                case 608100:
                case 608110:
                case 608120:
                case 608130:
                case 608140:
                case 608150:
                case 608160:
                case 608170:
                case 608180:
                case 608190:
                case 608200:
                case 608210:
                case 608220:
                case 608230:
                case 608240:
                case 608250:
                case 608260:
                case 608270:
                case 608280:
                case 608290:
                case 608300:
                case 608310:
                    {
                        // The same values as the "16" entries of the 601020 group, but without a
                        // period, so they apply to every date.
                        extNationalRate.Add("A", 48.36);
                        extNationalRate.Add("B", 41.06);
                        extNationalRate.Add("C", 27.15);
                        extNationalRate.Add("D", 27.15);
                        extLondonRate.Add("A", 50.87);
                        extLondonRate.Add("B", 43.12);
                        extLondonRate.Add("C", 31.03);
                        extLondonRate.Add("D", 31.03);
                        break;
                    }

                case 608320:
                    {
                        // Plain-grade keys only, matching the "16" figures of the 606060 group,
                        // for every date.
                        extNationalRate.Add("A", 3.15);
                        extNationalRate.Add("B", 3.15);
                        extNationalRate.Add("C", 3.15);
                        extNationalRate.Add("D", 3.15);
                        extLondonRate.Add("A", 3.29);
                        extLondonRate.Add("B", 3.29);
                        extLondonRate.Add("C", 3.29);
                        extLondonRate.Add("D", 3.29);
                        break;
                    }

            }
        }


        /// <summary>
        /// get vary date
        /// </summary>
        /// <param name="when"></param>
        /// <returns></returns>
        protected string DatePart (DateTime when)
        {
            // Checks the newest threshold first so that the latest one reached wins: a date after
            // cc2016 passes all four tests and returns "16". Before cc2013 it returns an empty
            // string, so the lookup key equals the plain grade.
            if (when >= cc2016)
                return "16";
            if (when >= cc2015)
                return "15";
            if (when >= cc2014)
                return "14";
            if (when >= cc2013)
                return "13";
            return "";
        }

        /// <summary>
        /// cost id property
        /// </summary>
        public int CostID
        {
            get { return costID; }
        }

        /// <summary>
        /// description property
        /// </summary>
        public string Description
        {
            get { return description; }
        }

        /// <summary>
        /// cost type property
        /// </summary>
        public CostTypeValue CostType
        {
            get { return costType; }
        }


        /// <summary>
        /// get rate by detail
        /// </summary>
        /// <param name="londonRate">is london rate or not</param>
        /// <param name="grade">note grader</param>
        /// <returns>the related hourly rate</returns>
        public double this[bool londonRate, string grade, DateTime when]
        {
            // Order matters: each later step replaces the rate chosen before it, so the
            // claim-class step has the final say when it applies.
            get
            {
                // Example: London, grade "c", `when` between cc2014 and cc2015, cost 601020 and
                // claim class 4 gives key "C14" and returns 31.03. With claim class 1 and a Rep
                // Order date at or after march2014 outside the july2015 window, it returns
                // londonRateFromMarch2014 instead.
                double rate;
                if (londonRate)
                {
                    rate = this.londonRate;
                    if (extLondonRate.Count > 0)
                    {
                        // Grade is upper-cased so lower-case input matches; a null grade throws
                        // here whenever the table has entries.
                        string key = grade.ToUpper() + DatePart(when);
                        if (extLondonRate.ContainsKey (key))
                            rate = extLondonRate[key];
                        else if (extLondonRate.ContainsKey(grade.ToUpper ()))
                            rate = extLondonRate[grade.ToUpper()];
                    }
                }
                else
                {
                    // Mirrors the London branch using the national base and table.
                    rate = nationalRate;
                    if (extNationalRate.Count > 0)
                    {
                        string key = grade.ToUpper() + DatePart(when);
                        if (extNationalRate.ContainsKey (key))
                            rate = extNationalRate[key];
                        else if (extNationalRate.ContainsKey (grade.ToUpper ()))
                            rate = extNationalRate[grade.ToUpper()];
                    }
                }

                // These four cost IDs get fixed rates, whatever the London flag or grade, once
                // `when` reaches policeRateDate. Later steps can still replace them.
                if (when >= policeRateDate)
                {
                    switch (costID)
                    {
                        case 401020: //4010020 Police station-attendance on Client:Profit costs
                            rate = 46.90;
                            break;
                        case 401050: //4010050 Police station-Phone Calls:Profit costs
                            rate = 3.70;
                            break;
                        case 402020: //4020020 Magistrates Court:Profit costs
                            rate = 56.15;
                            break;
                        case 405020: //4050020 Crown Court:Profit costs
                            rate = 56.15;
                            break;
                    }
                }

                // For IDs 205020 through 205080 inclusive, a Rep Order date at or after
                // noLondonCpRateDate forces the national base rate even for London requests. This
                // discards any table or override result, and it is decided from the global date,
                // not from `when`.
                if (costID >= 205020 && costID <= 205080 && Globals.GetInstance().m_RepOrderDate >= noLondonCpRateDate)
                {
                    rate = nationalRate;
                }

                // Claim classes 0, 2 and 3 are driven by the global UFNDate, and class 1 by the
                // global m_RepOrderDate in the branches below.
                if (ClaimClass == 0 || ClaimClass == 2 || ClaimClass == 3)
                {


                    // The July-2015 pair applies from july2015 inclusive up to april2016
                    // exclusive. A date at or after april2016 fails this test but is still at or
                    // after march2014, so it receives the March-2014 pair.
                    if (Globals.GetInstance().UFNDate >= july2015 && Globals.GetInstance().UFNDate < april2016)
                    {
                        if (londonRate) rate = londonRateFromJuly2015; else rate = nationalRateFromJuly2015;
                    }
                    else
                        if (ClaimClass == 0 || ClaimClass == 2 || ClaimClass == 3)
                        {
                            if (Globals.GetInstance().UFNDate >= march2014)
                            {
                                if (londonRate) rate = londonRateFromMarch2014; else rate = nationalRateFromMarch2014;
                            }
                        }
                }
                else
                if (ClaimClass == 1 && Globals.GetInstance().m_RepOrderDate >= july2015 && Globals.GetInstance().m_RepOrderDate < april2016)
                {
                    // Same window as for the other classes, but tested against the Rep Order date.
                    if (londonRate) rate = londonRateFromJuly2015; else rate = nationalRateFromJuly2015;
                }
                else
                    if (ClaimClass == 1 && Globals.GetInstance().m_RepOrderDate >= march2014)
                    {
                        // Covers Rep Order dates from march2014 up to july2015 and from april2016
                        // on; earlier dates keep the rate chosen before this step.
                        if (londonRate) rate = londonRateFromMarch2014; else rate = nationalRateFromMarch2014;
                    }
                    

                // No step in this getter rounds the rate; it is returned as the stored double.
                return rate;
            }
        }

        /// <summary>
        /// ClaimClass
        /// </summary>
        public int ClaimClass
        {
            get
            {
                return claimClass;
            }
        }

        /// <summary>
        /// fixed fee property
        /// </summary>
        public bool FixedFee
        {
            get { return fixedFee; }
        }
    }
}

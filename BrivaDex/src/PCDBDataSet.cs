/*
 * Holds police station schemes and their stations in a hand-built DataSet and fills it from the
 * police station database through four adapters that share one base. SchemeHier and
 * PoliceStationHier get their columns in the DataSet constructor and are joined by a relation on
 * SchemeCode; the two other tables start with none. Rows are keyed by code or id plus Period, and
 * every query filters on one Period.
 */
using System.Data;

namespace BrivaDex
{
    /// <summary>
    /// Police station details of a station found by id.
    /// </summary>
    public class PoliceSchemeFindDetails
    {
        /// <summary>
        /// Fields match the columns of the Stations query: one station in one scheme.
        /// </summary>
        public decimal escape;
        public decimal fixedFee;
        public string policeStationID;
        public string policeStationName;
        public int schemeCode;
        public string schemeName;
    }

    /// <summary>
    /// Typed DataSet of the police station database (PCDBX2.mdb; written by hand): schemes and
    /// their police stations or courts per contract period (PoliceContractPeriod as an int).
    /// </summary>
    public class PCDBDataSet : DataSet
    {
        public PCDBDataSet()
        {
            DataSetName = "PCDBDataSet";
            foreach (string name in new string[] { "SchemeHier", "PoliceStationHier", "PoliceStationFind", "SchemePoliceStation" })
            {
                Tables.Add(name);
            }
            BLAidDataSet.AddColumns(SchemeHier, "SchemeName", typeof(string), "PoliceStation", typeof(bool), "SchemeCode", typeof(int),
                "FixedFee", typeof(decimal), "Escape", typeof(decimal), "Period", typeof(int));
            BLAidDataSet.AddColumns(PoliceStationHier, "PoliceStationID", typeof(string), "PoliceStationName", typeof(string), "SchemeCode", typeof(int),
                "Period", typeof(int));
            // createConstraints is false: SchemeCode repeats across periods, so no unique key is
            // forced on the parent and child rows without a parent are allowed. The relation links
            // on SchemeCode alone, so with two periods loaded a scheme's row reaches the stations
            // of both.
            Relations.Add("SchemeHier_PoliceStationHier", SchemeHier.Columns["SchemeCode"], PoliceStationHier.Columns["SchemeCode"], false);
        }

        public DataTable SchemeHier { get { return Tables["SchemeHier"]; } }
        public DataTable PoliceStationHier { get { return Tables["PoliceStationHier"]; } }
        public DataTable PoliceStationFind { get { return Tables["PoliceStationFind"]; } }
        public DataTable SchemePoliceStation { get { return Tables["SchemePoliceStation"]; } }
    }
}

namespace BrivaDex.PCDBDataSetTableAdapters
{
    public abstract class PCDBTableAdapter : ValreRo.TableAdapterBase
    {
        /// <summary>
        /// Joining on Period as well keeps a station with its scheme's row of the same period.
        /// [Escape] is bracketed to read as a column name, and the trailing space lets a WHERE be
        /// appended.
        /// </summary>
        protected const string Stations = "SELECT SchemeHier.SchemeName, SchemeHier.PoliceStation, PoliceStationHier.PoliceStationID, PoliceStationHier.PoliceStationName, "
            + "SchemeHier.SchemeCode, SchemeHier.FixedFee, SchemeHier.[Escape], SchemeHier.Period FROM SchemeHier INNER JOIN PoliceStationHier "
            + "ON SchemeHier.SchemeCode = PoliceStationHier.SchemeCode AND SchemeHier.Period = PoliceStationHier.Period ";

        /// <summary>
        /// Passes false as the first base argument, the value LetterSet's Access adapters pass.
        /// </summary>
        protected PCDBTableAdapter(string tableName, params string[] keyColumns) : base(false, tableName, keyColumns)
        {
        }
    }

    public class SchemeHierTableAdapter : PCDBTableAdapter
    {
        public SchemeHierTableAdapter() : base("SchemeHier", "SchemeCode", "Period")
        {
        }

        /// <summary>
        /// The police station schemes (policeStations) or the courts of a period.
        /// </summary>
        public int Fill(DataTable table, bool policeStations, int period)
        {
            return FillTable(table, "SELECT SchemeName, PoliceStation, SchemeCode, FixedFee, [Escape], Period FROM SchemeHier WHERE PoliceStation = @p0 AND Period = @p1 "
                + "ORDER BY SchemeName", policeStations, period);
        }
    }

    public class PoliceStationHierTableAdapter : PCDBTableAdapter
    {
        public PoliceStationHierTableAdapter() : base("PoliceStationHier", "PoliceStationID", "Period")
        {
        }

        public int Fill(DataTable table, int period)
        {
            return FillTable(table, "SELECT PoliceStationID, PoliceStationName, SchemeCode, Period FROM PoliceStationHier WHERE Period = @p0 ORDER BY PoliceStationName", period);
        }
    }

    public class PoliceStationFindTableAdapter : PCDBTableAdapter
    {
        /// <summary>
        /// Passes no key columns, unlike the two single-table adapters.
        /// </summary>
        public PoliceStationFindTableAdapter() : base("PoliceStationHier")
        {
        }

        public int Fill(DataTable table, string policeStationID, int period)
        {
            // Returns one row per scheme the station belongs to in that period; the join already
            // restricts the station's own Period.
            return FillTable(table, Stations + "WHERE PoliceStationHier.PoliceStationID = @p0 AND SchemeHier.Period = @p1", policeStationID, period);
        }
    }

    public class SchemePoliceStationTableAdapter : PCDBTableAdapter
    {
        public SchemePoliceStationTableAdapter() : base("PoliceStationHier")
        {
        }

        public int Fill(DataTable table, int period)
        {
            return FillTable(table, Stations + "WHERE SchemeHier.Period = @p0 ORDER BY SchemeHier.SchemeName, PoliceStationHier.PoliceStationName", period);
        }
    }
}

using System;
using System.Diagnostics;
using ValreRo;

namespace ZalraTro
{
    /// <summary>
    /// VAT rate lookup from the Rate table (Start, End, Rate in integer %), as 008's BrivaDex.VAT
    /// does it; 024 cannot reach 008, which references it.
    /// </summary>
    public class VAT : TableAdapterBase
    {
        protected VAT() : base(DatabaseConnectionInfo.SqlDb, "Rate", "Start")
        {
            connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
        }

        /// <summary>
        /// The rate in force on the date; 20% when no period covers it or the lookup fails.
        /// </summary>
        public static double GetRate(DateTime when)
        {
            double rate = 0.20;
            try
            {
                using (VAT vat = new VAT())
                {
                    object r = vat.Scalar("SELECT [Rate] FROM [Rate] WHERE [Start] <= @p0 AND [End] >= @p0 ORDER BY [Start] DESC", when);
                    if (r != null && r != DBNull.Value)
                    {
                        rate = Convert.ToDouble(r) / 100.0;
                    }
                }
            }
            catch (Exception e)
            {
                Trace.WriteLine("VAT - Error : " + e.Message);
            }
            return rate;
        }
    }
}

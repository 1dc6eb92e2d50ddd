using System;
using System.Diagnostics;

namespace ValreRo
{
	/// <summary>
	/// VAT rate lookup.
	/// </summary>
	public class VAT
	{

		/// <summary>
		/// return the vat (tax) rate  as of a particular date
		/// </summary>
		/// <param name="when">the date for the VAT rate</param>
		/// <returns></returns>
		public static double GetRate(DateTime when)
		{
			// Returned when the lookup fails or no row covers the date. Any exception is logged
			// and swallowed, so callers always get a rate.
			double rate = 0.20; // default 20%

			try
			{
                using (BrivaDex.VatDataSetTableAdapters.QRateTableAdapter adapter = new BrivaDex.VatDataSetTableAdapters.QRateTableAdapter())
                {

                    using (BrivaDex.VatDataSet.QRateDataTable data = new BrivaDex.VatDataSet.QRateDataTable())
                    {


                        // The date is passed twice, presumably as the lower and upper bounds of
                        // the query's rate period.
                        adapter.Fill(data, when, when);

                        // If more than one row matches, only the first is used.
                        if (data.Rows.Count > 0)
                        {
                            // rate is stored in integer %
                            rate = Convert.ToDouble(data.Rows[0]["Rate"]) / 100.0;

                            Trace.WriteLine("VAT : " + rate.ToString() + " on " + when.ToShortDateString());

                        }
                        else
                        {
                            Trace.WriteLine("VAT - Date Error for : " + when.ToShortDateString());
                        }
                    }
                }

			}
			catch (Exception e)
			{
				Trace.WriteLine ("VAT - Error : " + e.Message);
			}

			return rate;
		}

	}
}

/*
 * Converts supplier contract numbers between a compact form and a slash-separated "CRM/" form, and
 * defines the supplier records that carry them.
 */
using System;

namespace BLAidSupplierDetailsInterface
{
    public class ContractNo
    {
        /// <summary>
        /// Short input needs at least 8 characters or Substring throws; for example "AB123456XYZ"
        /// becomes "CRM/AB/123456/XYZ".
        /// </summary>
        public static string ToLong(string contractno)
        {
            if (contractno.IndexOf("CRM") == 0) return contractno; // Its already a long number
            else return "CRM/" + contractno.Substring(0, 2) + "/" + contractno.Substring(2, 6) + "/" + contractno.Substring(8);
        }

        /// <summary>
        /// Any input containing "CRM" anywhere is cut back by fixed positions, so
        /// "CRM/AB/123456/XYZ" yields "AB123456XYZ", undoing ToLong.
        /// </summary>
        public static string ToShort(string contractno)
        {
            if (contractno.IndexOf("CRM") == -1) return contractno; // Its already a short number
            else return contractno.Substring(4, 2) + contractno.Substring(7, 6) + contractno.Substring(14);
        }
    }

    public class SupplierDetailsComboItem
    {
        public string ContractNo { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
    }

    /// <summary>
    /// Adds contact, VAT and last-update fields to the contract number, name and address inherited
    /// from the combo item.
    /// </summary>
    public class SupplierDetailsItem : SupplierDetailsComboItem 
    {
        public string SupplierNo { get; set; }
        public string Town { get; set; }
        public string County { get; set; }
        public string Postcode { get; set; }
        public string TelephoneNo { get; set; }
        public bool LondonRate { get; set; }
        public string DX { get; set; }
        public string VatNumber { get; set; }
        public DateTime SupplierDetailsLastUpdate { get; set; }
        public string Email { get; set; }
    }
}

namespace BrivaDex
{
	/// <summary>
	/// Summary description for ClientFindDetails.
	/// </summary>
	public class ClientFindDetails
	{
		/// <summary>
		/// Plain holder of search criteria. Any field left unset stays null, zero or false.
		/// </summary>
		public string contractNo;
		public string ufn;
		public string surname;
		public string firstName;

		public string officeClientCode;
		
		public int claimClass;
		/// <summary>
		/// indicates whether this default rate is on the london rate
		/// </summary>
		public bool londonRate;
	}
}

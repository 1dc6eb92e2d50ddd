/*
 * Builds claim summary fields for a CDS7 export as XML elements, using client, claim, CDS7 output
 * and supplier rows read from a database. The constructor stores a contract number, a ufn, a
 * database-kind flag and a path. ConnectionString turns the flag and path into a SQL Server or Jet
 * OLE DB connection string. SummaryOfClaim assigns that string to each table adapter, fills the
 * tables filtered by ufn and contract number, then appends child elements to the XElement it is
 * given, taking the first row of each table. Most problems are reported through
 * DiagnosticsMediator rather than thrown.
 */
using System;
using System.Xml.Linq;
using TeldaLin;
using OnlineCDS7.BLAidDataSetTableAdapters;

namespace OnlineCDS7
{
	/// <summary>
	/// Each instance is bound to one contract, one client and one database, because the four fields
	/// are set only by the constructor.
	/// </summary>
	public class ExportCDS7
	{
		
		/// <summary>
		/// Used as a Fill filter for every table, and the source of the Firm_supplier_no value.
		/// </summary>
		protected string contractNo;
		protected string ufn;
		/// <summary>
		/// True selects the SQL Server connection format; false selects the Jet format, the only
		/// case in which SummaryOfClaim reads data.
		/// </summary>
		protected bool isSqlDb;
		/// <summary>
		/// Holds a server name when isSqlDb is true, otherwise a database file path.
		/// </summary>
		protected string dbPath;
		
		public ExportCDS7(string contractNo, string ufn, bool isSqlDb, string dbPath)
		{
			this.contractNo = contractNo;
			this.ufn = ufn;
			this.isSqlDb = isSqlDb;
			this.dbPath = dbPath;
		}
		
		/// <summary>
		/// Shows a message only, without calling SummaryOfClaim or producing output.
		/// </summary>
		public void Export()
		{

			DiagnosticsMediator
				.Show("We will let you know as soon as this feature has been implemented");

		}

		/// <summary>
		/// Rebuilt on every read from isSqlDb and dbPath. In the Jet form the path is wrapped in
		/// double quotes so that a path containing semicolons is read as one value.
		/// </summary>
		public string ConnectionString
		{
			get
			{
				string result="";
				
				if (isSqlDb)
					{result = @"Data Source="+dbPath+";"+
						"Initial Catalog=BLAid;"+
						  @"Persist Security Info=True;User ID=BLAidUser;Password=YOUR_DB_PASSWORD";}
				else
				{result = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\""+dbPath+"\""+
        	     	              ";Persist Security Info=True;Jet OLEDB:Database Password=YOUR_DB_PASSWORD" ;
				}
				return result;
			}
		}		
		
		
		
		
		
		/// <summary>
		/// Returns nothing, so a caller cannot tell from the result whether fields was filled;
		/// failures are shown as messages instead.
		/// </summary>
		private void SummaryOfClaim(XElement fields)
		{
			// One dataset holds all four tables so the checks and field code below can read them
			// after each adapter is disposed.
			BLAidDataSet dataSet = new BLAidDataSet();
			try
			{
				if (!isSqlDb)
				{
					using
					( ClientDetailsAccessTableAdapter ad =
					  new ClientDetailsAccessTableAdapter())
					{
						// The connection string is set before Fill so each adapter queries dbPath
						// rather than whatever connection it was created with.
						ad.Connection.ConnectionString = ConnectionString;
						ad.Fill(dataSet.ClientDetailsAccess,ufn,contractNo);}
					
					using 
					( ClientClaimsAccessTableAdapter td =
					  new ClientClaimsAccessTableAdapter())
					{ 
						td.Connection.ConnectionString = ConnectionString;
						td.Fill(dataSet.ClientClaimsAccess,ufn,contractNo);}
					
					using 
					( CDS7p1OutputAccessTableAdapter cd =
					  new CDS7p1OutputAccessTableAdapter())
					{ 
						cd.Connection.ConnectionString = ConnectionString;
						cd.Fill(dataSet.CDS7p1OutputAccess,ufn,contractNo);}
					
					using 
					(SupplierDetailsTableAdapter sd =
					 new SupplierDetailsTableAdapter())
					{
						sd.Connection.ConnectionString = ConnectionString;
						// Supplier details are filtered by contract number only, not by ufn.
						sd.Fill(dataSet.SupplierDetails,contractNo);}

					 // Each table needs at least one row because the field code reads Rows[0] from
					 // all four. The first empty table stops the method before anything is added
					 // to fields.
					 if (dataSet.ClientDetailsAccess.Rows.Count < 1)
					 {DiagnosticsMediator
					 	.Show("Unable to find Client Details in Database");
					 	return;
					 }
					 
					 if (dataSet.ClientClaimsAccess.Rows.Count < 1)
					 {DiagnosticsMediator
					 	.Show("Unable to find Case Completion info in Database");
					 	return;
					 }
					 
					 if (dataSet.CDS7p1OutputAccess.Rows.Count < 1)
					 {DiagnosticsMediator
					 	.Show("Unable to find CDS7 info in Database");
					 	return;
					 }
					 
					 if (dataSet.SupplierDetails.Rows.Count < 1)
					 {DiagnosticsMediator
					 	.Show("Unable to find Supplier Details info in Database");
					 	return;
					 }
					 
				}
				else
				{
					// With isSqlDb true the method shows a message and returns without adding
					// fields.
					DiagnosticsMediator
					.Show("SQL DB ToDo...");
					return;
				}
			}
			catch (Exception e)
			{
				// A failure while connecting or filling also returns before fields is touched.
				DiagnosticsMediator.Show("Error accessing database - " + e.Message);
				return;
			}
			
			//Get the Firm_supplier_no
			fields.Add(new XElement("Firm_supplier_no", contractNo.Substring(2,6)));
			
			// Firm_supplier_no is added outside any try, so a contractNo shorter than 8 characters
			// makes Substring(2,6) throw to the caller; AB123456 yields 123456.
			try
			{if (!isSqlDb)
				{
					// Elements are appended one at a time, so if a conversion throws (for example
					// on a DBNull date or number), the elements already added stay in fields and
					// the rest are skipped. EthnicOrigin 3 is written as 03 by the D2 format,
					// Gender 1 gives F and any other value gives M, boolean columns become Yes or
					// No, and dates use yyyy-MM-dd.
					try
					{
						//Get the Client's surname
						fields.Add(new XElement("Client_surname", dataSet.ClientDetailsAccess.Rows[0]["Surname"].ToString()));
						
						//Get the Client's forename
						fields.Add(new XElement("Client_forename", dataSet.ClientDetailsAccess.Rows[0]["FirstName"].ToString()));
						
						//Get the Client's dob, ... c.f. http://msdn.microsoft.com/en-us/library/vstudio/system.convert.todatetime(v=vs.100).aspx
						fields.Add(new XElement("Client_dob", Convert.ToDateTime(dataSet.ClientDetailsAccess.Rows[0]["DateOfbirth"]).ToString("yyyy-MM-dd")));
						
						//Get the Client's ufn
						fields.Add(new XElement("Client_ufn", ufn));
						
						//Get the Client's maat
						fields.Add(new XElement("Maat_number", dataSet.ClientClaimsAccess.Rows[0]["MAAT"].ToString()));
						
						fields.Add(new XElement("Rep_order_no", "***TODO***"));


						//Was the matter was in a designated area
						fields.Add(new XElement("Sc_case_in_designated_area", (Convert.ToBoolean(dataSet.CDS7p1OutputAccess.Rows[0]["DesignatedArea"]) ? "Yes" : "No")));
						
						//The stage reached
						fields.Add(new XElement("Sc_stage_reached", dataSet.ClientClaimsAccess.Rows[0]["ClaimCode"].ToString()));
						
						//Outcome code
						fields.Add(new XElement("Sc_outcome_code", dataSet.ClientClaimsAccess.Rows[0]["OutcomeCode"].ToString()));
						
						//Matter/Offence type
						fields.Add(new XElement("Sc_matter_type", dataSet.ClientClaimsAccess.Rows[0]["OffenceCode"].ToString()));

						//Client's Ethnicity - c.f. http://msdn.microsoft.com/en-us/library/vstudio/system.convert.toint32(v=vs.100).aspx
						fields.Add(new XElement("Sc_eo_1", Convert.ToInt32(dataSet.ClientDetailsAccess.Rows[0]["EthnicOrigin"]).ToString("D2")));
						
						//Client's Sex - c.f. http://msdn.microsoft.com/en-us/library/vstudio/system.convert.toint32(v=vs.100).aspx
						fields.Add(new XElement("Sc_eo_2", (Convert.ToInt32(dataSet.ClientDetailsAccess.Rows[0]["Gender"])==1 ? "F" : "M")));
						
						// -1=N/A, 0=No, 1=Yes, 2=not stated c.f. http://msdn.microsoft.com/en-us/library/vstudio/system.convert.toint32(v=vs.100).aspx
						switch (Convert.ToInt32(dataSet.ClientDetailsAccess.Rows[0]["DisabilityStatus"]))
						{
							// DisabilityStatus maps 2 and -1 to U and 0 to N; every other value
							// falls to the default and is written as Y.
							case -1:
							case 2:
								fields.Add(new XElement("Sc_eo_3","U"));break;
							case 0:
								fields.Add(new XElement("Sc_eo_3","N"));break;
							default:
								fields.Add(new XElement("Sc_eo_3","Y"));break;
						}
						
						//Case Completion date
						fields.Add(new XElement("Sc_date_class_of_work", Convert.ToDateTime(dataSet.ClientClaimsAccess.Rows[0]["DateConcluded"]).ToString("yyyy-MM-dd")));
						
						//Number of defendants
						fields.Add(new XElement("Sc_no_of_defendants", Convert.ToInt32(dataSet.ClientClaimsAccess.Rows[0]["NumberOfsuspects"]).ToString()));
						
						//Court attendances
						fields.Add(new XElement("Sc_no_of_court_attendances", Convert.ToInt32(dataSet.ClientClaimsAccess.Rows[0]["NumberOfAttendances"]).ToString()));
						
						//Court
						fields.Add(new XElement("Sc_court_identifier", dataSet.ClientClaimsAccess.Rows[0]["PoliceCourtID"].ToString()));
						
						//Youth Court Proceedings
						fields.Add(new XElement("Sc_youth_court", (Convert.ToBoolean(dataSet.ClientClaimsAccess.Rows[0]["YouthCourt"]) ? "Yes" : "No")));
						
						//Solicitor Bill Earner
						fields.Add(new XElement("Sd_solicitor_name", dataSet.CDS7p1OutputAccess.Rows[0]["EarnerFirstName"].ToString() + " " + dataSet.CDS7p1OutputAccess.Rows[0]["EarnerSurname"].ToString()));
						
						//Supplier telephone
						fields.Add(new XElement("Sd_telephone", dataSet.SupplierDetails.Rows[0]["TelephoneNo"].ToString()));
						
						//Solicitor Bill Earner
						fields.Add(new XElement("Sd_sol_reference", dataSet.CDS7p1OutputAccess.Rows[0]["EarnerReference"].ToString()));
						
						//Main Offence
						fields.Add(new XElement("Cd_main_offence", dataSet.CDS7p1OutputAccess.Rows[0]["MainOffence"].ToString()));
						
						
					} catch (Exception e)
					{DiagnosticsMediator
						.Show("Unable to create all fields in CRM7 file: " + e.Message);
					}
				}
			}
			catch{}
		}
		
		
		
		
		
		
	}


}

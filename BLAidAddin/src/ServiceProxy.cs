using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Description;
using ZalraTro;
using ValbeRia;
using ValreRo;

namespace BLAidAddin
{
	/// <summary>
	/// WCF client for the tag parser service hosted by the case management application on this
	/// machine. Each Invoke method forwards one call to the channel without catching, so
	/// communication faults reach the caller. The address (setting TagParserServiceAddress) must
	/// match the one the host listens on. The channel opens on its first call, so a new proxy reports Created
	/// until then.
	/// </summary>
	public class ServiceProxy : ClientBase<ITagParseService>
	{

		/// <summary>
		/// This constructor builds the service model endpoint (contract, binding & address)
		/// for the local tag parser service: net.tcp over TCP, otherwise the named pipe.
		/// </summary>
		public ServiceProxy()
			: base(new ServiceEndpoint(
					ContractDescription.GetContract(typeof(ITagParseService)),
					Properties.Settings.Default.TagParserServiceAddress.StartsWith("net.tcp://", StringComparison.OrdinalIgnoreCase) ? (System.ServiceModel.Channels.Binding)new NetTcpBinding(SecurityMode.None) : new NetNamedPipeBinding(),
					new EndpointAddress(Properties.Settings.Default.TagParserServiceAddress)))
		{
		}

		public string InvokeConnectionString()
		{
			return this.Channel.ConnectionString();
		}

		public int InvokeCurrentRecordID()
		{
			return this.Channel.CurrentRecordID();
		}

		public string InvokeDefaultFeeEarner()
		{
			return this.Channel.DefaultFeeEarner();
		}

		public FeeEarnerComboListHolder InvokeFeeEarnerComboList()
		{
			return this.Channel.FeeEarnerComboList();
		}

		public string InvokeLettersPath()
		{
			return this.Channel.LettersPath();
		}

		public bool InvokeSqlDb()
		{
			return this.Channel.SqlDb();
		}

		public string InvokeDataPath()
		{
			return this.Channel.DataPath();
		}

		public int InvokeWorkStationID()
		{
			return this.Channel.WorkStationID();
		}

		public string InvokeCurrentUFN()
		{
			return this.Channel.CurrentUFN();
		}

		public string InvokeCurrentContractNo()
		{
			return this.Channel.CurrentContractNo();
		}

		public string InvokeFeeEarnerDetails(string reference, string key, string defaultVal, string format)
		{
			return this.Channel.FeeEarnerDetails(reference, key, defaultVal, format);
		}

		public string InvokeClientDetails(string key, string defaultVal, string format)
		{
			return this.Channel.ClientDetails(key, defaultVal, format);
		}

		public string InvokeCompletionDetails(string key, string defaultVal, string format)
		{
			return this.Channel.CompletionDetails(key, defaultVal, format);
		}

		public void InvokeSendError(string errorText)
		{
			this.Channel.SendError(errorText);
		}

		public string InvokeSupplierDetails(string contractNo, string key, string defaultVal, string format)
		{
			return this.Channel.SupplierDetails(contractNo, key, defaultVal, format);
		}

		public bool InvokeTimeRecordGet(ClassOfWork classOfWork, TypeOfWork typeOfWork)
		{
			// The contract takes the work type as an int, so the enum's numeric values must match
			// those the service expects.
			return this.Channel.TimeRecordGet(classOfWork, (int)typeOfWork);
		}

		public bool InvokeTimeRecordNext()
		{
			return this.Channel.TimeRecordNext();
		}

		public string InvokeTimeRecordValue(string field, object defaultVal)
		{
			return this.Channel.TimeRecordValue(field, defaultVal);
		}

		public double InvokeVatRate(DateTime date)
		{
			return this.Channel.VatRate(date);
		}

		public List<PersonHolder> InvokeCurrentPerson(string connection)
		{
			return this.Channel.Person(connection);
		}

		/// <summary>
		/// The service reads the file from this path, which works because it runs on the same
		/// machine.
		/// </summary>
		public bool InvokeSaveDocument(string path, string name, string category, string comment)
		{
			return this.Channel.SaveDocument(path, name, category, comment);
		}

		public bool InvokeSelectClient(string contractNo, string ufn)
		{
			return this.Channel.SelectClient(contractNo, ufn);
		}

		public string InvokeGetSetting(string key, string defaultValue)
		{
			return this.Channel.GetSetting(key, defaultValue);
		}

		public void InvokeSetSetting(string key, string value)
		{
			this.Channel.SetSetting(key, value);
		}
	}
}

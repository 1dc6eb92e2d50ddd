namespace BLAidClientRecords
{
	/// <summary>
	/// Told by ClientRecordsMediator when the current client's records (claims) have changed.
	/// </summary>
	public interface IClientRecordsConsumer
	{
		void UpdateClientRecords();
	}
}

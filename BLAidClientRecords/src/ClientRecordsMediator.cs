using System.Collections.Generic;

namespace BLAidClientRecords
{
	/// <summary>
	/// Singleton that tells the registered views when a client's records have been changed.
	/// </summary>
	public class ClientRecordsMediator
	{
		protected static ClientRecordsMediator instance;
		public static ClientRecordsMediator Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new ClientRecordsMediator();
				}
				return instance;
			}
		}

		protected List<IClientRecordsConsumer> consumers = new List<IClientRecordsConsumer>();

		protected ClientRecordsMediator()
		{
		}

		public void AddConsumer(IClientRecordsConsumer consumer)
		{
			if (!consumers.Contains(consumer))
			{
				consumers.Add(consumer);
			}
		}

		// a copy is walked, so a consumer may add others while being told
		public void UpdateConsumers()
		{
			foreach (IClientRecordsConsumer consumer in consumers.ToArray())
			{
				consumer.UpdateClientRecords();
			}
		}
	}
}

using System.Collections.Generic;

namespace BLAidClientDetails
{
	/// <summary>
	/// Singleton holding the client that is currently selected, and telling the registered views
	/// when another client is selected.
	/// </summary>
	public class ClientDetailsMediator
	{
		protected static ClientDetailsMediator instance;
		public static ClientDetailsMediator Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new ClientDetailsMediator();
				}
				return instance;
			}
		}

		protected List<IClientDetailsConsumer> consumers = new List<IClientDetailsConsumer>();

		protected ClientDetailsMediator()
		{
		}

		#region properties
		// null until a client is selected
		public string ContractNo { get; protected set; }

		public string UFN { get; protected set; }

		public int ClaimClass { get; protected set; }

		public string Surname { get; protected set; }

		public string FirstName { get; protected set; }

		public string OfficeClientCode { get; protected set; }
		#endregion

		public void AddConsumer(IClientDetailsConsumer consumer)
		{
			if (!consumers.Contains(consumer))
			{
				consumers.Add(consumer);
			}
		}

		// store the selected client and tell every consumer
		public void UpdateConsumers(string contractNo, string ufn, int claimClass, string surname, string firstName, string officeClientCode, bool forceImmediateUpdate)
		{
			ContractNo = contractNo;
			UFN = ufn;
			ClaimClass = claimClass;
			Surname = surname;
			FirstName = firstName;
			OfficeClientCode = officeClientCode;

			// a copy is walked, so a consumer may add others while being told
			foreach (IClientDetailsConsumer consumer in consumers.ToArray())
			{
				consumer.UpdateClientDetails(forceImmediateUpdate);
			}
		}
	}
}

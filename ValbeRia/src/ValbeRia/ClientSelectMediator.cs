/*
 * Keeps one shared list of consumers and tells each one which client is selected, passing the
 * contract number in short form and the ufn, and reports whether every consumer accepted it.
 */
using System;
using System.Collections.Generic;

namespace ValbeRia
{
	public class ClientSelectMediator
	{
		protected static ClientSelectMediator instance;
		public static ClientSelectMediator Instance{
			get{
				if(instance == null){
					instance = new ClientSelectMediator();
				}
				return instance;
			}
		}
		protected List<IClientSelectConsumer> consumers = new List<IClientSelectConsumer>();
		protected ClientSelectMediator(){
		}
		public void AddConsumer(IClientSelectConsumer consumer){
			// Duplicates are ignored, so each consumer is updated once per call.
			if(!consumers.Contains(consumer))
				consumers.Add(consumer);
		}
		public void RemoveConsumer(IClientSelectConsumer consumer){
			if(consumers.Contains(consumer))
				consumers.Remove(consumer);
		}
		public bool UpdateConsumers(string contractNo, string ufn){
			contractNo = ContractHelper.ToShortContractNo(contractNo);
			bool ret = true;
			foreach(IClientSelectConsumer consumer in consumers){
				// A failure does not stop the loop, so later consumers are still called. The
				// result is true when the list is empty.
				if(!consumer.UpdateSelectedClient(contractNo, ufn))
					ret = false;
			}
			return ret;
		}
	}
}

using System.Collections.Generic;

namespace JalvaVo
{
    /// <summary>
    /// Singleton that tells the registered views when client actions have changed.
    /// </summary>
    public class ClientActionsMediator
    {
        protected static ClientActionsMediator instance;
        public static ClientActionsMediator Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new ClientActionsMediator();
                }
                return instance;
            }
        }

        protected List<IClientActionsConsumer> consumers = new List<IClientActionsConsumer>();

        protected ClientActionsMediator()
        {
        }

        public void AddConsumer(IClientActionsConsumer consumer)
        {
            if (!consumers.Contains(consumer))
            {
                consumers.Add(consumer);
            }
        }

        // a copy is walked, so a consumer may add others while being told
        public void UpdateConsumers()
        {
            foreach (IClientActionsConsumer consumer in consumers.ToArray())
            {
                consumer.UpdateClientActions();
            }
        }
    }
}

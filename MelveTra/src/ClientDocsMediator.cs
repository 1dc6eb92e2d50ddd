using System.Collections.Generic;

namespace MelveTra
{
    /// <summary>
    /// Told when a document has been added to the current client, or the client's document
    /// records have changed.
    /// </summary>
    public interface IClientDocsConsumer
    {
        void DocumentAdded(DocInfo info);

        void UpdateClientDocs();
    }

    /// <summary>
    /// Singleton that passes document changes on to the registered views.
    /// </summary>
    public class ClientDocsMediator
    {
        protected static ClientDocsMediator instance;
        public static ClientDocsMediator Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new ClientDocsMediator();
                }
                return instance;
            }
        }

        protected List<IClientDocsConsumer> consumers = new List<IClientDocsConsumer>();

        protected ClientDocsMediator()
        {
        }

        public void AddConsumer(IClientDocsConsumer consumer)
        {
            if (!consumers.Contains(consumer))
            {
                consumers.Add(consumer);
            }
        }

        public void DocumentAdded(DocInfo info)
        {
            foreach (IClientDocsConsumer consumer in consumers.ToArray())
            {
                consumer.DocumentAdded(info);
            }
        }

        public void UpdateConsumers()
        {
            foreach (IClientDocsConsumer consumer in consumers.ToArray())
            {
                consumer.UpdateClientDocs();
            }
        }
    }
}

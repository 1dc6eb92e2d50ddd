namespace JalvaVo
{
    /// <summary>
    /// Told by ClientActionsMediator when client actions have been added or changed.
    /// </summary>
    public interface IClientActionsConsumer
    {
        void UpdateClientActions();
    }
}

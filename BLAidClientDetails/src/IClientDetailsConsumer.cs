namespace BLAidClientDetails
{
	/// <summary>
	/// Told by ClientDetailsMediator when the current client changes.
	/// </summary>
	public interface IClientDetailsConsumer
	{
		void UpdateClientDetails(bool forceImmediateUpdate);
	}
}

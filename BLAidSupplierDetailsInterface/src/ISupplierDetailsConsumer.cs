namespace BLAidSupplierDetailsInterface
{
	/// <summary>
	/// Told by SupplierDetailsProvider after each reload of the supplier details.
	/// </summary>
	public interface ISupplierDetailsConsumer
	{
		void UpdateSupplerDetails();
	}
}

// Stands in for the Prime31 billing plug-in's record of a bought product.
namespace Prime31
{
	public class GooglePurchase
	{
		public string productId;

		internal GooglePurchase(string productId)
		{
			this.productId = productId;
		}
	}
}

// Stands in for the Prime31 billing plug-in's store listing of a product.
namespace Prime31
{
	public class GoogleSkuInfo
	{
		public string productId;
		public string price;

		internal GoogleSkuInfo(string productId, string price)
		{
			this.productId = productId;
			this.price = price;
		}
	}
}

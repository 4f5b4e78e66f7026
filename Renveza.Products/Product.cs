/*
 * Pairs a product name with its ProductType, both set once by the internal constructor and exposed
 * read-only.
 */
using Renveza.Streams;

namespace Renveza.Products
{
	public class Product
	{
		private string name;
		private ProductType productType;

		internal Product(string name, ProductType productType)
		{
			this.name = name;
			this.productType = productType;
		}

		public string Name
		{
			get { return name; }
		}

		public ProductType ProductType
		{
			get { return productType; }
		}
	}
}

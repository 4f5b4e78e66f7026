/*
 * Names two product kinds plus an Invalid value.
 */
namespace Renveza.Products
{
    public enum ProductType
    {
        DHD3,
        Product4K,
        Invalid
    }
}

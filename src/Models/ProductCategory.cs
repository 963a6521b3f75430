/*
 * Category row; Products stays empty until EF loads or attaches related products.
 */
namespace ProductsAPI.Models
{
    public class ProductCategory
    {
        public int ProductCategoryID { get; set; }
        public string Name { get; set; } = null!;
        public ICollection<Product> Products { get; set; } = new List<Product>();
    }
}

/*
 * Holds one row of the Product table. ProductCategoryID holds the foreign key, and ProductCategory
 * stays unset until EF loads or attaches the related category.
 */
namespace ProductsAPI.Models
{
    public class Product
    {
        public int ProductID { get; set; }
        public string Name { get; set; } = null!;
        public string ProductNumber { get; set; } = null!;
        public string Color { get; set; } = null!;
        public decimal StandardCost { get; set; }
        public decimal ListPrice { get; set; }
        public int Size { get; set; }
        public decimal Weight { get; set; }
        public int ProductCategoryID { get; set; }
        public ProductCategory ProductCategory { get; set; } = null!;
    }
}

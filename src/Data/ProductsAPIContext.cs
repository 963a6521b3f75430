/*
 * Maps Product and ProductCategory onto SQL Server tables and gives both tables fixed seed rows.
 * Program registers the context with AddDbContext, which builds the options the constructor hands
 * to DbContext. On first use, EF runs OnModelCreating once and caches the model for this context
 * type. Migrations compare that model with the recorded snapshot, so editing a table name or any
 * seed row here changes the schema or data InitialCreate describes, and then needs a new
 * migration. The migration tests check that these stay in step.
 */
using Microsoft.EntityFrameworkCore;
using ProductsAPI.Models;

namespace ProductsAPI.Data
{
    /// <summary>
    /// A required one-to-many relationship comes from conventions rather than explicit
    /// configuration: Product.ProductCategoryID is non-nullable and sits alongside the
    /// ProductCategory navigation and the ProductCategory.Products collection. Because the key is
    /// required, EF chooses cascade delete and indexes the foreign key, which is where the ON
    /// DELETE CASCADE and IX_Product_ProductCategoryID in InitialCreate come from. Each key
    /// property named after its type plus ID is an int, so EF maps it to a SQL Server identity
    /// column.
    /// </summary>
    public class ProductsAPIContext : DbContext
    {
        /// <summary>
        /// The options carry the SQL Server provider and the connection string set in Program. The
        /// generic parameter ties them to this context type. Passing them to base is what
        /// configures the provider; without it, the first query or save would throw, because no
        /// database provider would be set.
        /// </summary>
        public ProductsAPIContext(DbContextOptions<ProductsAPIContext> options)
            : base(options)
        {
        }

        /// <summary>
        /// DbContext assigns every public DbSet property when it is constructed, so the default!
        /// initializer only silences the nullable warning and is never what callers see. Queries
        /// through this set read the table named Product, because ToTable below overrides the
        /// default name, which would otherwise come from this property (Products).
        /// </summary>
        public DbSet<Product> Products { get; set; } = default!;
        /// <summary>
        /// Without the ToTable call below, EF would name the table after this property,
        /// ProductCategories, and the migration's ProductCategory table would no longer match the
        /// model.
        /// </summary>
        public DbSet<ProductCategory> ProductCategories { get; set; } = default!;

        /// <summary>
        /// EF calls this once per context type while building the model, not once per instance.
        /// Seed data declared here is therefore fixed at build time and reaches the database only
        /// through migrations.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // HasData needs explicit key values even though ProductCategoryID is an identity
            // column. EF uses these keys to tell whether a seed row was added, changed or removed:
            // renaming ID 40 from Pumps would produce an update in the next migration, and two
            // rows with the same ID make model building throw. The IDs run 1 to 41 with no gaps.
            // After SQL Server inserts them with explicit values, its identity counter sits at 41,
            // so the first category added at run time gets 42. Products below depend on IDs 5, 6,
            // 16 and 18 staying where they are.
            modelBuilder.Entity<ProductCategory>().ToTable("ProductCategory").HasData(
                new ProductCategory { ProductCategoryID = 1, Name = "Bikes" },
                new ProductCategory { ProductCategoryID = 2, Name = "Components" },
                new ProductCategory { ProductCategoryID = 3, Name = "Clothing" },
                new ProductCategory { ProductCategoryID = 4, Name = "Accessories" },
                new ProductCategory { ProductCategoryID = 5, Name = "Mountain Bikes" },
                new ProductCategory { ProductCategoryID = 6, Name = "Road Bikes" },
                new ProductCategory { ProductCategoryID = 7, Name = "Touring Bikes" },
                new ProductCategory { ProductCategoryID = 8, Name = "Handlebars" },
                new ProductCategory { ProductCategoryID = 9, Name = "Bottom Brackets" },
                new ProductCategory { ProductCategoryID = 10, Name = "Brakes" },
                new ProductCategory { ProductCategoryID = 11, Name = "Chains" },
                new ProductCategory { ProductCategoryID = 12, Name = "Cranksets" },
                new ProductCategory { ProductCategoryID = 13, Name = "Derailleurs" },
                new ProductCategory { ProductCategoryID = 14, Name = "Forks" },
                new ProductCategory { ProductCategoryID = 15, Name = "Headsets" },
                new ProductCategory { ProductCategoryID = 16, Name = "Mountain Frames" },
                new ProductCategory { ProductCategoryID = 17, Name = "Pedals" },
                new ProductCategory { ProductCategoryID = 18, Name = "Road Frames" },
                new ProductCategory { ProductCategoryID = 19, Name = "Saddles" },
                new ProductCategory { ProductCategoryID = 20, Name = "Touring Frames" },
                new ProductCategory { ProductCategoryID = 21, Name = "Wheels" },
                new ProductCategory { ProductCategoryID = 22, Name = "Bib-Shorts" },
                new ProductCategory { ProductCategoryID = 23, Name = "Caps" },
                new ProductCategory { ProductCategoryID = 24, Name = "Gloves" },
                new ProductCategory { ProductCategoryID = 25, Name = "Jerseys" },
                new ProductCategory { ProductCategoryID = 26, Name = "Shorts" },
                new ProductCategory { ProductCategoryID = 27, Name = "Socks" },
                new ProductCategory { ProductCategoryID = 28, Name = "Tights" },
                new ProductCategory { ProductCategoryID = 29, Name = "Vests" },
                new ProductCategory { ProductCategoryID = 30, Name = "Bike Racks" },
                new ProductCategory { ProductCategoryID = 31, Name = "Bike Stands" },
                new ProductCategory { ProductCategoryID = 32, Name = "Bottles and Cages" },
                new ProductCategory { ProductCategoryID = 33, Name = "Cleaners" },
                new ProductCategory { ProductCategoryID = 34, Name = "Fenders" },
                new ProductCategory { ProductCategoryID = 35, Name = "Helmets" },
                new ProductCategory { ProductCategoryID = 36, Name = "Hydration Packs" },
                new ProductCategory { ProductCategoryID = 37, Name = "Lights" },
                new ProductCategory { ProductCategoryID = 38, Name = "Locks" },
                new ProductCategory { ProductCategoryID = 39, Name = "Panniers" },
                new ProductCategory { ProductCategoryID = 40, Name = "Pumps" },
                new ProductCategory { ProductCategoryID = 41, Name = "Tires and Tubes" });

            // Each seed product links to its category only through ProductCategoryID. HasData
            // rejects seed objects whose navigation property is set, so ProductCategory is left
            // unset. For example, row 1 with ProductCategoryID 18 belongs to Road Frames, and rows
            // 38 to 49 belong to Mountain Bikes (ID 5). An ID outside 1 to 41 would break the
            // foreign key when the migration runs. The m suffix is required on every number
            // because these properties are decimal, and C# has no implicit conversion from a
            // double literal.
            modelBuilder.Entity<Product>().ToTable("Product").HasData(
                new Product { ProductID = 1, Name = "LL Road Frame - Red, 44", ProductNumber = "FR-R38R-44", Color = "Red", StandardCost = 187.1571m, ListPrice = 337.22m, Size = 44, Weight = 1052.33m, ProductCategoryID = 18 },
                new Product { ProductID = 2, Name = "LL Road Frame - Red, 48", ProductNumber = "FR-R38R-48", Color = "Red", StandardCost = 187.1571m, ListPrice = 337.22m, Size = 48, Weight = 1070.47m, ProductCategoryID = 18 },
                new Product { ProductID = 3, Name = "LL Road Frame - Red, 52", ProductNumber = "FR-R38R-52", Color = "Red", StandardCost = 187.1571m, ListPrice = 337.22m, Size = 52, Weight = 1088.62m, ProductCategoryID = 18 },
                new Product { ProductID = 4, Name = "LL Road Frame - Red, 58", ProductNumber = "FR-R38R-58", Color = "Red", StandardCost = 187.1571m, ListPrice = 337.22m, Size = 58, Weight = 1115.83m, ProductCategoryID = 18 },
                new Product { ProductID = 5, Name = "LL Road Frame - Red, 60", ProductNumber = "FR-R38R-60", Color = "Red", StandardCost = 187.1571m, ListPrice = 337.22m, Size = 60, Weight = 1124.9m, ProductCategoryID = 18 },
                new Product { ProductID = 6, Name = "LL Road Frame - Red, 62", ProductNumber = "FR-R38R-62", Color = "Red", StandardCost = 187.1571m, ListPrice = 337.22m, Size = 62, Weight = 1133.98m, ProductCategoryID = 18 },
                new Product { ProductID = 7, Name = "ML Road Frame - Red, 44", ProductNumber = "FR-R72R-44", Color = "Red", StandardCost = 352.1394m, ListPrice = 594.83m, Size = 44, Weight = 1006.97m, ProductCategoryID = 18 },
                new Product { ProductID = 8, Name = "ML Road Frame - Red, 48", ProductNumber = "FR-R72R-48", Color = "Red", StandardCost = 352.1394m, ListPrice = 594.83m, Size = 48, Weight = 1025.11m, ProductCategoryID = 18 },
                new Product { ProductID = 9, Name = "ML Road Frame - Red, 52", ProductNumber = "FR-R72R-52", Color = "Red", StandardCost = 352.1394m, ListPrice = 594.83m, Size = 52, Weight = 1043.26m, ProductCategoryID = 18 },
                new Product { ProductID = 10, Name = "ML Road Frame - Red, 58", ProductNumber = "FR-R72R-58", Color = "Red", StandardCost = 352.1394m, ListPrice = 594.83m, Size = 58, Weight = 1070.47m, ProductCategoryID = 18 },
                new Product { ProductID = 11, Name = "ML Road Frame - Red, 60", ProductNumber = "FR-R72R-60", Color = "Red", StandardCost = 352.1394m, ListPrice = 594.83m, Size = 60, Weight = 1079.54m, ProductCategoryID = 18 },
                new Product { ProductID = 12, Name = "HL Mountain Frame - Silver, 44", ProductNumber = "FR-M94S-44", Color = "Silver", StandardCost = 706.811m, ListPrice = 1364.5m, Size = 44, Weight = 1251.91m, ProductCategoryID = 16 },
                new Product { ProductID = 13, Name = "HL Mountain Frame - Silver, 48", ProductNumber = "FR-M94S-52", Color = "Silver", StandardCost = 706.811m, ListPrice = 1364.5m, Size = 48, Weight = 1270.05m, ProductCategoryID = 16 },
                new Product { ProductID = 14, Name = "HL Mountain Frame - Black, 44", ProductNumber = "FR-M94B-44", Color = "Black", StandardCost = 699.0928m, ListPrice = 1349.6m, Size = 44, Weight = 1251.91m, ProductCategoryID = 16 },
                new Product { ProductID = 15, Name = "HL Mountain Frame - Black, 48", ProductNumber = "FR-M94B-48", Color = "Black", StandardCost = 699.0928m, ListPrice = 1349.6m, Size = 48, Weight = 1270.05m, ProductCategoryID = 16 },
                new Product { ProductID = 16, Name = "Road-150 Red, 62", ProductNumber = "BK-R93R-62", Color = "Red", StandardCost = 2171.2942m, ListPrice = 3578.27m, Size = 62, Weight = 6803.85m, ProductCategoryID = 6 },
                new Product { ProductID = 17, Name = "Road-150 Red, 44", ProductNumber = "BK-R93R-44", Color = "Red", StandardCost = 2171.2942m, ListPrice = 3578.27m, Size = 44, Weight = 6245.93m, ProductCategoryID = 6 },
                new Product { ProductID = 18, Name = "Road-150 Red, 48", ProductNumber = "BK-R93R-48", Color = "Red", StandardCost = 2171.2942m, ListPrice = 3578.27m, Size = 48, Weight = 6409.23m, ProductCategoryID = 6 },
                new Product { ProductID = 19, Name = "Road-150 Red, 52", ProductNumber = "BK-R93R-52", Color = "Red", StandardCost = 2171.2942m, ListPrice = 3578.27m, Size = 52, Weight = 6540.77m, ProductCategoryID = 6 },
                new Product { ProductID = 20, Name = "Road-150 Red, 56", ProductNumber = "BK-R93R-56", Color = "Red", StandardCost = 2171.2942m, ListPrice = 3578.27m, Size = 56, Weight = 6658.7m, ProductCategoryID = 6 },
                new Product { ProductID = 21, Name = "Road-450 Red, 58", ProductNumber = "BK-R68R-58", Color = "Red", StandardCost = 884.7083m, ListPrice = 1457.99m, Size = 58, Weight = 8069.37m, ProductCategoryID = 6 },
                new Product { ProductID = 22, Name = "Road-450 Red, 60", ProductNumber = "BK-R68R-60", Color = "Red", StandardCost = 884.7083m, ListPrice = 1457.99m, Size = 60, Weight = 8119.26m, ProductCategoryID = 6 },
                new Product { ProductID = 23, Name = "Road-450 Red, 44", ProductNumber = "BK-R68R-44", Color = "Red", StandardCost = 884.7083m, ListPrice = 1457.99m, Size = 44, Weight = 7606.7m, ProductCategoryID = 6 },
                new Product { ProductID = 24, Name = "Road-450 Red, 48", ProductNumber = "BK-R68R-48", Color = "Red", StandardCost = 884.7083m, ListPrice = 1457.99m, Size = 48, Weight = 7770m, ProductCategoryID = 6 },
                new Product { ProductID = 25, Name = "Road-450 Red, 52", ProductNumber = "BK-R68R-52", Color = "Red", StandardCost = 884.7083m, ListPrice = 1457.99m, Size = 52, Weight = 7901.54m, ProductCategoryID = 6 },
                new Product { ProductID = 26, Name = "Road-650 Red, 58", ProductNumber = "BK-R50R-58", Color = "Red", StandardCost = 486.7066m, ListPrice = 782.99m, Size = 58, Weight = 8976.55m, ProductCategoryID = 6 },
                new Product { ProductID = 27, Name = "Road-650 Red, 60", ProductNumber = "BK-R50R-60", Color = "Red", StandardCost = 486.7066m, ListPrice = 782.99m, Size = 60, Weight = 9026.44m, ProductCategoryID = 6 },
                new Product { ProductID = 28, Name = "Road-650 Red, 62", ProductNumber = "BK-R50R-62", Color = "Red", StandardCost = 486.7066m, ListPrice = 782.99m, Size = 62, Weight = 9071.8m, ProductCategoryID = 6 },
                new Product { ProductID = 29, Name = "Road-650 Red, 44", ProductNumber = "BK-R50R-44", Color = "Red", StandardCost = 486.7066m, ListPrice = 782.99m, Size = 44, Weight = 8513.88m, ProductCategoryID = 6 },
                new Product { ProductID = 30, Name = "Road-650 Red, 48", ProductNumber = "BK-R50R-48", Color = "Red", StandardCost = 486.7066m, ListPrice = 782.99m, Size = 48, Weight = 8677.18m, ProductCategoryID = 6 },
                new Product { ProductID = 31, Name = "Road-650 Red, 52", ProductNumber = "BK-R50R-52", Color = "Red", StandardCost = 486.7066m, ListPrice = 782.99m, Size = 52, Weight = 8808.72m, ProductCategoryID = 6 },
                new Product { ProductID = 32, Name = "Road-650 Black, 58", ProductNumber = "BK-R50B-58", Color = "Black", StandardCost = 486.7066m, ListPrice = 782.99m, Size = 58, Weight = 8976.55m, ProductCategoryID = 6 },
                new Product { ProductID = 33, Name = "Road-650 Black, 60", ProductNumber = "BK-R50B-60", Color = "Black", StandardCost = 486.7066m, ListPrice = 782.99m, Size = 60, Weight = 9026.44m, ProductCategoryID = 6 },
                new Product { ProductID = 34, Name = "Road-650 Black, 62", ProductNumber = "BK-R50B-62", Color = "Black", StandardCost = 486.7066m, ListPrice = 782.99m, Size = 62, Weight = 9071.8m, ProductCategoryID = 6 },
                new Product { ProductID = 35, Name = "Road-650 Black, 44", ProductNumber = "BK-R50B-44", Color = "Black", StandardCost = 486.7066m, ListPrice = 782.99m, Size = 44, Weight = 8513.88m, ProductCategoryID = 6 },
                new Product { ProductID = 36, Name = "Road-650 Black, 48", ProductNumber = "BK-R50B-48", Color = "Black", StandardCost = 486.7066m, ListPrice = 782.99m, Size = 48, Weight = 8677.18m, ProductCategoryID = 6 },
                new Product { ProductID = 37, Name = "Road-650 Black, 52", ProductNumber = "BK-R50B-52", Color = "Black", StandardCost = 486.7066m, ListPrice = 782.99m, Size = 52, Weight = 8808.72m, ProductCategoryID = 6 },
                new Product { ProductID = 38, Name = "Mountain-100 Silver, 38", ProductNumber = "BK-M82S-38", Color = "Silver", StandardCost = 1912.1544m, ListPrice = 3399.99m, Size = 38, Weight = 9230.56m, ProductCategoryID = 5 },
                new Product { ProductID = 39, Name = "Mountain-100 Silver, 42", ProductNumber = "BK-M82S-42", Color = "Silver", StandardCost = 1912.1544m, ListPrice = 3399.99m, Size = 42, Weight = 9421.06m, ProductCategoryID = 5 },
                new Product { ProductID = 40, Name = "Mountain-100 Silver, 44", ProductNumber = "BK-M82S-44", Color = "Silver", StandardCost = 1912.1544m, ListPrice = 3399.99m, Size = 44, Weight = 9584.36m, ProductCategoryID = 5 },
                new Product { ProductID = 41, Name = "Mountain-100 Silver, 48", ProductNumber = "BK-M82S-48", Color = "Silver", StandardCost = 1912.1544m, ListPrice = 3399.99m, Size = 48, Weight = 9715.9m, ProductCategoryID = 5 },
                new Product { ProductID = 42, Name = "Mountain-100 Black, 38", ProductNumber = "BK-M82B-38", Color = "Black", StandardCost = 1898.0944m, ListPrice = 3374.99m, Size = 38, Weight = 9230.56m, ProductCategoryID = 5 },
                new Product { ProductID = 43, Name = "Mountain-100 Black, 42", ProductNumber = "BK-M82B-42", Color = "Black", StandardCost = 1898.0944m, ListPrice = 3374.99m, Size = 42, Weight = 9421.06m, ProductCategoryID = 5 },
                new Product { ProductID = 44, Name = "Mountain-100 Black, 44", ProductNumber = "BK-M82B-44", Color = "Black", StandardCost = 1898.0944m, ListPrice = 3374.99m, Size = 44, Weight = 9584.36m, ProductCategoryID = 5 },
                new Product { ProductID = 45, Name = "Mountain-100 Black, 48", ProductNumber = "BK-M82B-48", Color = "Black", StandardCost = 1898.0944m, ListPrice = 3374.99m, Size = 48, Weight = 9715.9m, ProductCategoryID = 5 },
                new Product { ProductID = 46, Name = "Mountain-300 Black, 38", ProductNumber = "BK-M47B-38", Color = "Black", StandardCost = 598.4354m, ListPrice = 1079.99m, Size = 38, Weight = 11498.51m, ProductCategoryID = 5 },
                new Product { ProductID = 47, Name = "Mountain-300 Black, 40", ProductNumber = "BK-M47B-40", Color = "Black", StandardCost = 598.4354m, ListPrice = 1079.99m, Size = 40, Weight = 11689.01m, ProductCategoryID = 5 },
                new Product { ProductID = 48, Name = "Mountain-300 Black, 44", ProductNumber = "BK-M47B-44", Color = "Black", StandardCost = 598.4354m, ListPrice = 1079.99m, Size = 44, Weight = 11852.31m, ProductCategoryID = 5 },
                new Product { ProductID = 49, Name = "Mountain-300 Black, 48", ProductNumber = "BK-M47B-48", Color = "Black", StandardCost = 598.4354m, ListPrice = 1079.99m, Size = 48, Weight = 11983.85m, ProductCategoryID = 5 },
                new Product { ProductID = 50, Name = "Road-250 Red, 44", ProductNumber = "BK-R89R-44", Color = "Red", StandardCost = 1518.7864m, ListPrice = 2443.35m, Size = 44, Weight = 6699.52m, ProductCategoryID = 6 },
                new Product { ProductID = 51, Name = "Road-250 Red, 48", ProductNumber = "BK-R89R-48", Color = "Red", StandardCost = 1518.7864m, ListPrice = 2443.35m, Size = 48, Weight = 6862.82m, ProductCategoryID = 6 },
                new Product { ProductID = 52, Name = "Road-250 Red, 52", ProductNumber = "BK-R89R-52", Color = "Red", StandardCost = 1518.7864m, ListPrice = 2443.35m, Size = 52, Weight = 6994.36m, ProductCategoryID = 6 },
                new Product { ProductID = 53, Name = "ML Mountain Frame - Black, 38", ProductNumber = "FR-M63B-38", Color = "Black", StandardCost = 185.8193m, ListPrice = 348.76m, Size = 38, Weight = 1238.3m, ProductCategoryID = 16 },
                new Product { ProductID = 54, Name = "ML Mountain Frame - Black, 40", ProductNumber = "FR-M63B-40", Color = "Black", StandardCost = 185.8193m, ListPrice = 348.76m, Size = 40, Weight = 1256.44m, ProductCategoryID = 16 },
                new Product { ProductID = 55, Name = "ML Mountain Frame - Black, 44", ProductNumber = "FR-M63B-44", Color = "Black", StandardCost = 185.8193m, ListPrice = 348.76m, Size = 44, Weight = 1274.59m, ProductCategoryID = 16 },
                new Product { ProductID = 56, Name = "ML Mountain Frame - Black, 48", ProductNumber = "FR-M63B-48", Color = "Black", StandardCost = 185.8193m, ListPrice = 348.76m, Size = 48, Weight = 1292.73m, ProductCategoryID = 16 });
        }
    }
}

/*
 * Builds the schema and seed data from an empty database. Up creates ProductCategory, then Product
 * with a foreign key to it, then inserts the 41 categories before the 56 products so each
 * product's category already exists, and finally indexes the key. Down undoes this by dropping the
 * dependent table first. The Migration attribute's ID begins with a timestamp, which orders this
 * migration among any others, and the migrator records that ID once it is applied. Table, column
 * and seed definitions here must match ProductsAPIContext, or the snapshot test will report a
 * difference.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using ProductsAPI.Data;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace ProductsAPI.Migrations
{
    /// <summary>
    /// Creates the tables and seed rows that ProductsAPIContextModelSnapshot records. It has no
    /// designer file, so each InsertData names its column types.
    /// </summary>
    [DbContext(typeof(ProductsAPIContext))]
    [Migration("20261213201332_InitialCreate")]
    public class InitialCreate : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The identity annotation 1, 1 makes SQL Server number rows that are inserted without
            // an ID, starting at 1 and stepping by 1. The seed inserts below supply their own IDs,
            // so EF's SQL Server generator wraps them in IDENTITY_INSERT ON and OFF. Name is NOT
            // NULL, so inserting a category without a name fails.
            migrationBuilder.CreateTable(
                name: "ProductCategory",
                columns: table => new
                {
                    ProductCategoryID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: false)
                },
                constraints: table =>
                {
                    // The foreign key on Product refers to this key, so the key has to exist
                    // before the Product table is created.
                    table.PrimaryKey("PK_ProductCategory", x => x.ProductCategoryID);
                });

            // Product is created second because its foreign key needs ProductCategory to exist
            // already. Every column is NOT NULL. The decimal(18,2) columns allow up to 16 digits
            // before the point and 2 after; for example, ListPrice 337.22 and Weight 11983.85 both
            // fit.
            migrationBuilder.CreateTable(
                name: "Product",
                columns: table => new
                {
                    ProductID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    ProductNumber = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Color = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    StandardCost = table.Column<decimal>(type: "decimal(18,2)", nullable: false),
                    ListPrice = table.Column<decimal>(type: "decimal(18,2)", nullable: false),
                    Size = table.Column<int>(type: "int", nullable: false),
                    Weight = table.Column<decimal>(type: "decimal(18,2)", nullable: false),
                    ProductCategoryID = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key sits on the identity column ProductID, which the seed rows
                    // fill with 1 to 56.
                    table.PrimaryKey("PK_Product", x => x.ProductID);
                    // With cascade delete, deleting a category also deletes every product that
                    // carries its ID. Deleting category 6, for example, removes products 16 to 37
                    // and 50 to 52. Inserting or updating a product with a ProductCategoryID that
                    // has no matching category row fails.
                    table.ForeignKey(
                        name: "FK_Product_ProductCategory_ProductCategoryID",
                        column: x => x.ProductCategoryID,
                        principalTable: "ProductCategory",
                        principalColumn: "ProductCategoryID",
                        onDelete: ReferentialAction.Cascade);
                });

            // Categories must be inserted before products so that each product's foreign key finds
            // its row. The columnTypes entries pair with columns by position, so int goes with
            // ProductCategoryID and nvarchar(max) with Name.
            migrationBuilder.InsertData(
                table: "ProductCategory",
                columns: new[] { "ProductCategoryID", "Name" },
                columnTypes: new[] { "int", "nvarchar(max)" },
                values: new object[,]
                {
                    { 1, "Bikes" },
                    { 2, "Components" },
                    { 3, "Clothing" },
                    { 4, "Accessories" },
                    { 5, "Mountain Bikes" },
                    { 6, "Road Bikes" },
                    { 7, "Touring Bikes" },
                    { 8, "Handlebars" },
                    { 9, "Bottom Brackets" },
                    { 10, "Brakes" },
                    { 11, "Chains" },
                    { 12, "Cranksets" },
                    { 13, "Derailleurs" },
                    { 14, "Forks" },
                    { 15, "Headsets" },
                    { 16, "Mountain Frames" },
                    { 17, "Pedals" },
                    { 18, "Road Frames" },
                    { 19, "Saddles" },
                    { 20, "Touring Frames" },
                    { 21, "Wheels" },
                    { 22, "Bib-Shorts" },
                    { 23, "Caps" },
                    { 24, "Gloves" },
                    { 25, "Jerseys" },
                    { 26, "Shorts" },
                    { 27, "Socks" },
                    { 28, "Tights" },
                    { 29, "Vests" },
                    { 30, "Bike Racks" },
                    { 31, "Bike Stands" },
                    { 32, "Bottles and Cages" },
                    { 33, "Cleaners" },
                    { 34, "Fenders" },
                    { 35, "Helmets" },
                    { 36, "Hydration Packs" },
                    { 37, "Lights" },
                    { 38, "Locks" },
                    { 39, "Panniers" },
                    { 40, "Pumps" },
                    { 41, "Tires and Tubes" }
                });

            // Columns after the key are listed alphabetically rather than in model order. Every
            // values row and every columnTypes entry follows that same order, so in row 1 the
            // value 337.22 is ListPrice and 187.1571 is StandardCost. Swapping two entries in
            // columns without swapping them in each row would put values into the wrong columns.
            // The rows use only category IDs 5, 6, 16 and 18, all inserted above.
            migrationBuilder.InsertData(
                table: "Product",
                columns: new[] { "ProductID", "Color", "ListPrice", "Name", "ProductCategoryID", "ProductNumber", "Size", "StandardCost", "Weight" },
                columnTypes: new[] { "int", "nvarchar(max)", "decimal(18,2)", "nvarchar(max)", "int", "nvarchar(max)", "int", "decimal(18,2)", "decimal(18,2)" },
                values: new object[,]
                {
                    { 1, "Red", 337.22m, "LL Road Frame - Red, 44", 18, "FR-R38R-44", 44, 187.1571m, 1052.33m },
                    { 2, "Red", 337.22m, "LL Road Frame - Red, 48", 18, "FR-R38R-48", 48, 187.1571m, 1070.47m },
                    { 3, "Red", 337.22m, "LL Road Frame - Red, 52", 18, "FR-R38R-52", 52, 187.1571m, 1088.62m },
                    { 4, "Red", 337.22m, "LL Road Frame - Red, 58", 18, "FR-R38R-58", 58, 187.1571m, 1115.83m },
                    { 5, "Red", 337.22m, "LL Road Frame - Red, 60", 18, "FR-R38R-60", 60, 187.1571m, 1124.9m },
                    { 6, "Red", 337.22m, "LL Road Frame - Red, 62", 18, "FR-R38R-62", 62, 187.1571m, 1133.98m },
                    { 7, "Red", 594.83m, "ML Road Frame - Red, 44", 18, "FR-R72R-44", 44, 352.1394m, 1006.97m },
                    { 8, "Red", 594.83m, "ML Road Frame - Red, 48", 18, "FR-R72R-48", 48, 352.1394m, 1025.11m },
                    { 9, "Red", 594.83m, "ML Road Frame - Red, 52", 18, "FR-R72R-52", 52, 352.1394m, 1043.26m },
                    { 10, "Red", 594.83m, "ML Road Frame - Red, 58", 18, "FR-R72R-58", 58, 352.1394m, 1070.47m },
                    { 11, "Red", 594.83m, "ML Road Frame - Red, 60", 18, "FR-R72R-60", 60, 352.1394m, 1079.54m },
                    { 12, "Silver", 1364.5m, "HL Mountain Frame - Silver, 44", 16, "FR-M94S-44", 44, 706.811m, 1251.91m },
                    { 13, "Silver", 1364.5m, "HL Mountain Frame - Silver, 48", 16, "FR-M94S-52", 48, 706.811m, 1270.05m },
                    { 14, "Black", 1349.6m, "HL Mountain Frame - Black, 44", 16, "FR-M94B-44", 44, 699.0928m, 1251.91m },
                    { 15, "Black", 1349.6m, "HL Mountain Frame - Black, 48", 16, "FR-M94B-48", 48, 699.0928m, 1270.05m },
                    { 16, "Red", 3578.27m, "Road-150 Red, 62", 6, "BK-R93R-62", 62, 2171.2942m, 6803.85m },
                    { 17, "Red", 3578.27m, "Road-150 Red, 44", 6, "BK-R93R-44", 44, 2171.2942m, 6245.93m },
                    { 18, "Red", 3578.27m, "Road-150 Red, 48", 6, "BK-R93R-48", 48, 2171.2942m, 6409.23m },
                    { 19, "Red", 3578.27m, "Road-150 Red, 52", 6, "BK-R93R-52", 52, 2171.2942m, 6540.77m },
                    { 20, "Red", 3578.27m, "Road-150 Red, 56", 6, "BK-R93R-56", 56, 2171.2942m, 6658.7m },
                    { 21, "Red", 1457.99m, "Road-450 Red, 58", 6, "BK-R68R-58", 58, 884.7083m, 8069.37m },
                    { 22, "Red", 1457.99m, "Road-450 Red, 60", 6, "BK-R68R-60", 60, 884.7083m, 8119.26m },
                    { 23, "Red", 1457.99m, "Road-450 Red, 44", 6, "BK-R68R-44", 44, 884.7083m, 7606.7m },
                    { 24, "Red", 1457.99m, "Road-450 Red, 48", 6, "BK-R68R-48", 48, 884.7083m, 7770m },
                    { 25, "Red", 1457.99m, "Road-450 Red, 52", 6, "BK-R68R-52", 52, 884.7083m, 7901.54m },
                    { 26, "Red", 782.99m, "Road-650 Red, 58", 6, "BK-R50R-58", 58, 486.7066m, 8976.55m },
                    { 27, "Red", 782.99m, "Road-650 Red, 60", 6, "BK-R50R-60", 60, 486.7066m, 9026.44m },
                    { 28, "Red", 782.99m, "Road-650 Red, 62", 6, "BK-R50R-62", 62, 486.7066m, 9071.8m },
                    { 29, "Red", 782.99m, "Road-650 Red, 44", 6, "BK-R50R-44", 44, 486.7066m, 8513.88m },
                    { 30, "Red", 782.99m, "Road-650 Red, 48", 6, "BK-R50R-48", 48, 486.7066m, 8677.18m },
                    { 31, "Red", 782.99m, "Road-650 Red, 52", 6, "BK-R50R-52", 52, 486.7066m, 8808.72m },
                    { 32, "Black", 782.99m, "Road-650 Black, 58", 6, "BK-R50B-58", 58, 486.7066m, 8976.55m },
                    { 33, "Black", 782.99m, "Road-650 Black, 60", 6, "BK-R50B-60", 60, 486.7066m, 9026.44m },
                    { 34, "Black", 782.99m, "Road-650 Black, 62", 6, "BK-R50B-62", 62, 486.7066m, 9071.8m },
                    { 35, "Black", 782.99m, "Road-650 Black, 44", 6, "BK-R50B-44", 44, 486.7066m, 8513.88m },
                    { 36, "Black", 782.99m, "Road-650 Black, 48", 6, "BK-R50B-48", 48, 486.7066m, 8677.18m },
                    { 37, "Black", 782.99m, "Road-650 Black, 52", 6, "BK-R50B-52", 52, 486.7066m, 8808.72m },
                    { 38, "Silver", 3399.99m, "Mountain-100 Silver, 38", 5, "BK-M82S-38", 38, 1912.1544m, 9230.56m },
                    { 39, "Silver", 3399.99m, "Mountain-100 Silver, 42", 5, "BK-M82S-42", 42, 1912.1544m, 9421.06m },
                    { 40, "Silver", 3399.99m, "Mountain-100 Silver, 44", 5, "BK-M82S-44", 44, 1912.1544m, 9584.36m },
                    { 41, "Silver", 3399.99m, "Mountain-100 Silver, 48", 5, "BK-M82S-48", 48, 1912.1544m, 9715.9m },
                    { 42, "Black", 3374.99m, "Mountain-100 Black, 38", 5, "BK-M82B-38", 38, 1898.0944m, 9230.56m },
                    { 43, "Black", 3374.99m, "Mountain-100 Black, 42", 5, "BK-M82B-42", 42, 1898.0944m, 9421.06m },
                    { 44, "Black", 3374.99m, "Mountain-100 Black, 44", 5, "BK-M82B-44", 44, 1898.0944m, 9584.36m },
                    { 45, "Black", 3374.99m, "Mountain-100 Black, 48", 5, "BK-M82B-48", 48, 1898.0944m, 9715.9m },
                    { 46, "Black", 1079.99m, "Mountain-300 Black, 38", 5, "BK-M47B-38", 38, 598.4354m, 11498.51m },
                    { 47, "Black", 1079.99m, "Mountain-300 Black, 40", 5, "BK-M47B-40", 40, 598.4354m, 11689.01m },
                    { 48, "Black", 1079.99m, "Mountain-300 Black, 44", 5, "BK-M47B-44", 44, 598.4354m, 11852.31m },
                    { 49, "Black", 1079.99m, "Mountain-300 Black, 48", 5, "BK-M47B-48", 48, 598.4354m, 11983.85m },
                    { 50, "Red", 2443.35m, "Road-250 Red, 44", 6, "BK-R89R-44", 44, 1518.7864m, 6699.52m },
                    { 51, "Red", 2443.35m, "Road-250 Red, 48", 6, "BK-R89R-48", 48, 1518.7864m, 6862.82m },
                    { 52, "Red", 2443.35m, "Road-250 Red, 52", 6, "BK-R89R-52", 52, 1518.7864m, 6994.36m },
                    { 53, "Black", 348.76m, "ML Mountain Frame - Black, 38", 16, "FR-M63B-38", 38, 185.8193m, 1238.3m },
                    { 54, "Black", 348.76m, "ML Mountain Frame - Black, 40", 16, "FR-M63B-40", 40, 185.8193m, 1256.44m },
                    { 55, "Black", 348.76m, "ML Mountain Frame - Black, 44", 16, "FR-M63B-44", 44, 185.8193m, 1274.59m },
                    { 56, "Black", 348.76m, "ML Mountain Frame - Black, 48", 16, "FR-M63B-48", 48, 185.8193m, 1292.73m }
                });

            // The index on the foreign key lets SQL Server find a category's products by
            // ProductCategoryID without scanning the whole table. Category filters and the cascade
            // delete both depend on that lookup.
            migrationBuilder.CreateIndex(
                name: "IX_Product_ProductCategoryID",
                table: "Product",
                column: "ProductCategoryID");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Product is dropped first because its foreign key still refers to ProductCategory,
            // and SQL Server refuses to drop a table that a foreign key references. Dropping the
            // table also removes its key, its index and its seed rows.
            migrationBuilder.DropTable(
                name: "Product");

            // By this point no foreign key refers to ProductCategory, so it can be dropped along
            // with its 41 seed rows.
            migrationBuilder.DropTable(
                name: "ProductCategory");
        }
    }
}

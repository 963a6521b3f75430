/*
 * Records the database model that the ProductsAPIContext migrations describe so far, as a sequence
 * of EF Core model-building calls. The model has a Product table and a ProductCategory table, both
 * keyed by SQL Server identity columns, with a required foreign key from each product to its
 * category that cascades on delete, and fixed seed rows for both tables. EF Core runs BuildModel
 * when the migrations tooling needs the last recorded model, then compares it with the model the
 * live context builds and writes the differences into a new migration. Entity types are named by
 * string, so this code does not depend on the current model classes. Each entity's columns, key,
 * index, table and seed data are declared first, and the relationship and its navigations come in
 * later blocks, once both entity types exist.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using ProductsAPI.Data;

#nullable disable

namespace ProductsAPI.Migrations
{
    [DbContext(typeof(ProductsAPIContext))]
    partial class ProductsAPIContextModelSnapshot : ModelSnapshot
    {
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Annotations that apply to the whole model. ProductVersion holds the EF Core version
            // string carried by this model. Relational:MaxIdentifierLength of 128 is the limit EF
            // Core applies to the names it builds itself, such as primary key, foreign key and
            // index names; a built name longer than 128 characters is shortened to fit. The
            // longest such name in this model, the product foreign key name, is well under that
            // limit.
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.2")
                .HasAnnotation("Relational:MaxIdentifierLength", 128);

            // Makes SQL Server IDENTITY the default value generation strategy for the whole model,
            // with the library defaults of seed 1 and increment 1. Integer keys marked as
            // generated on add, like the two keys below, use this strategy. The database, not the
            // application, therefore assigns their values on insert, and the assigned value is
            // read back into the entity after SaveChanges.
            SqlServerModelBuilderExtensions.UseIdentityColumns(modelBuilder);

            // Declares the columns, primary key, index, table name and seed rows of the product
            // entity. Its relationship is left to the later block for the same type. That is why
            // ProductCategoryID appears here only as an indexed int column with no foreign key
            // yet.
            modelBuilder.Entity("ProductsAPI.Models.Product", b =>
                {
                    // Primary key column, a 32-bit int whose value is produced when a row is
                    // added. When an application insert leaves ProductID at its default of 0, SQL
                    // Server supplies the next identity value through the setting on the next
                    // line. The seed rows below still give ProductID explicitly, because EF Core
                    // needs a key value for each seed row in order to match it against later
                    // versions of the model.
                    b.Property<int>("ProductID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Marks ProductID as an IDENTITY column in SQL Server. When a migration
                    // inserts seed rows with explicit key values, EF Core turns IDENTITY_INSERT on
                    // for the table around those inserts. After that, SQL Server continues the
                    // identity above the highest inserted key, so with products 1 to 56 seeded,
                    // the next product added by the application gets 57.
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("ProductID"));

                    // Color is a required Unicode string with no length limit, so the column is
                    // NOT NULL and every seed row must supply a value; a row without it would fail
                    // the insert. An nvarchar(max) column cannot be a key column of a SQL Server
                    // index, so indexing Color would first need a bounded length here and in a
                    // migration.
                    b.Property<string>("Color")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    // ListPrice is stored as decimal(18,2): 18 digits in total, two of them after
                    // the point, so the largest storable value is 9999999999999999.99. A seed
                    // price such as 337.22 or 3578.27 fits exactly. The column is NOT NULL without
                    // an IsRequired call because decimal is a non-nullable value type.
                    b.Property<decimal>("ListPrice")
                        .HasColumnType("decimal(18,2)");

                    // Name is required and unbounded, like Color. In the seed rows it ends with a
                    // comma and the frame size, as in Road-650 Black, 52. No unique index exists
                    // on it, so the schema accepts two products with the same name.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    // Foreign key column pointing at ProductCategory. Its int type matches
                    // ProductCategoryID on the category entity, which the relationship declared
                    // below needs in order to bind to it. Because it is non-nullable, every
                    // product row carries a category id, and the required relationship further
                    // down makes that id refer to an existing category row.
                    b.Property<int>("ProductCategoryID")
                        .HasColumnType("int");

                    // ProductNumber is another required, unbounded string. It is neither a key nor
                    // indexed, so looking a product up by it scans the table. The schema also
                    // accepts duplicate numbers, because nothing here declares it unique.
                    b.Property<string>("ProductNumber")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    // Size is a plain int, NOT NULL because int is a value type. In every seed row
                    // it equals the number after the comma in Name. For example, ProductID 1, LL
                    // Road Frame - Red, 44, has Size 44. Nothing in the model ties the two
                    // together.
                    b.Property<int>("Size")
                        .HasColumnType("int");

                    // StandardCost uses the same decimal(18,2) type as ListPrice, so the column
                    // keeps only two digits after the point. Seed costs are written with up to
                    // four, as in 187.1571 for ProductID 1. The value read back from the database
                    // for such a row has only the two fractional digits the column keeps.
                    b.Property<decimal>("StandardCost")
                        .HasColumnType("decimal(18,2)");

                    // Weight is decimal(18,2) as well. The seed values run from 1006.97 for
                    // ProductID 7 up to 11983.85 for ProductID 49, far inside the column's range.
                    // Changing precision or scale here alters the column type and would need a
                    // migration that alters the column.
                    b.Property<decimal>("Weight")
                        .HasColumnType("decimal(18,2)");

                    // ProductID is the primary key, named PK_Product by convention from the table
                    // name. Seed rows must therefore have distinct ProductID values, and those
                    // below run from 1 through 56 with no gaps or repeats. A repeated id in the
                    // seed list would make model building reject the data.
                    b.HasKey("ProductID");

                    // Creates a non-unique index on the foreign key column, named
                    // IX_Product_ProductCategoryID by convention. It serves lookups of all
                    // products in one category, including those made by the cascade delete
                    // declared below. Being non-unique, it lets many products share one category;
                    // the 56 seed rows use only four distinct category ids.
                    b.HasIndex("ProductCategoryID");

                    // Maps the entity to a table named Product, in the singular. Queries and
                    // migrations use this name, so renaming it here without a matching migration
                    // would leave the database table and the model out of step.
                    b.ToTable("Product");

                    // Seed data: 56 anonymous rows, each setting all nine properties, inserted by
                    // migrations and then tracked by key. A value changed here later becomes an
                    // update of that row in the next migration, and a removed row becomes a
                    // delete. Each ProductCategoryID used must be a seeded category id, and all
                    // are: rows 1 to 11 use 18, rows 12 to 15 and 53 to 56 use 16, rows 16 to 37
                    // and 50 to 52 use 6, and rows 38 to 49 use 5, which makes 11, 8, 25 and 12
                    // rows.
                    b.HasData(
                        new
                        {
                            ProductID = 1,
                            Color = "Red",
                            ListPrice = 337.22m,
                            Name = "LL Road Frame - Red, 44",
                            ProductCategoryID = 18,
                            ProductNumber = "FR-R38R-44",
                            Size = 44,
                            StandardCost = 187.1571m,
                            Weight = 1052.33m
                        },
                        new
                        {
                            ProductID = 2,
                            Color = "Red",
                            ListPrice = 337.22m,
                            Name = "LL Road Frame - Red, 48",
                            ProductCategoryID = 18,
                            ProductNumber = "FR-R38R-48",
                            Size = 48,
                            StandardCost = 187.1571m,
                            Weight = 1070.47m
                        },
                        new
                        {
                            ProductID = 3,
                            Color = "Red",
                            ListPrice = 337.22m,
                            Name = "LL Road Frame - Red, 52",
                            ProductCategoryID = 18,
                            ProductNumber = "FR-R38R-52",
                            Size = 52,
                            StandardCost = 187.1571m,
                            Weight = 1088.62m
                        },
                        new
                        {
                            ProductID = 4,
                            Color = "Red",
                            ListPrice = 337.22m,
                            Name = "LL Road Frame - Red, 58",
                            ProductCategoryID = 18,
                            ProductNumber = "FR-R38R-58",
                            Size = 58,
                            StandardCost = 187.1571m,
                            Weight = 1115.83m
                        },
                        new
                        {
                            ProductID = 5,
                            Color = "Red",
                            ListPrice = 337.22m,
                            Name = "LL Road Frame - Red, 60",
                            ProductCategoryID = 18,
                            ProductNumber = "FR-R38R-60",
                            Size = 60,
                            StandardCost = 187.1571m,
                            Weight = 1124.9m
                        },
                        new
                        {
                            ProductID = 6,
                            Color = "Red",
                            ListPrice = 337.22m,
                            Name = "LL Road Frame - Red, 62",
                            ProductCategoryID = 18,
                            ProductNumber = "FR-R38R-62",
                            Size = 62,
                            StandardCost = 187.1571m,
                            Weight = 1133.98m
                        },
                        new
                        {
                            ProductID = 7,
                            Color = "Red",
                            ListPrice = 594.83m,
                            Name = "ML Road Frame - Red, 44",
                            ProductCategoryID = 18,
                            ProductNumber = "FR-R72R-44",
                            Size = 44,
                            StandardCost = 352.1394m,
                            Weight = 1006.97m
                        },
                        new
                        {
                            ProductID = 8,
                            Color = "Red",
                            ListPrice = 594.83m,
                            Name = "ML Road Frame - Red, 48",
                            ProductCategoryID = 18,
                            ProductNumber = "FR-R72R-48",
                            Size = 48,
                            StandardCost = 352.1394m,
                            Weight = 1025.11m
                        },
                        new
                        {
                            ProductID = 9,
                            Color = "Red",
                            ListPrice = 594.83m,
                            Name = "ML Road Frame - Red, 52",
                            ProductCategoryID = 18,
                            ProductNumber = "FR-R72R-52",
                            Size = 52,
                            StandardCost = 352.1394m,
                            Weight = 1043.26m
                        },
                        new
                        {
                            ProductID = 10,
                            Color = "Red",
                            ListPrice = 594.83m,
                            Name = "ML Road Frame - Red, 58",
                            ProductCategoryID = 18,
                            ProductNumber = "FR-R72R-58",
                            Size = 58,
                            StandardCost = 352.1394m,
                            Weight = 1070.47m
                        },
                        new
                        {
                            ProductID = 11,
                            Color = "Red",
                            ListPrice = 594.83m,
                            Name = "ML Road Frame - Red, 60",
                            ProductCategoryID = 18,
                            ProductNumber = "FR-R72R-60",
                            Size = 60,
                            StandardCost = 352.1394m,
                            Weight = 1079.54m
                        },
                        new
                        {
                            ProductID = 12,
                            Color = "Silver",
                            ListPrice = 1364.5m,
                            Name = "HL Mountain Frame - Silver, 44",
                            ProductCategoryID = 16,
                            ProductNumber = "FR-M94S-44",
                            Size = 44,
                            StandardCost = 706.811m,
                            Weight = 1251.91m
                        },
                        new
                        {
                            ProductID = 13,
                            Color = "Silver",
                            ListPrice = 1364.5m,
                            Name = "HL Mountain Frame - Silver, 48",
                            ProductCategoryID = 16,
                            ProductNumber = "FR-M94S-52",
                            Size = 48,
                            StandardCost = 706.811m,
                            Weight = 1270.05m
                        },
                        new
                        {
                            ProductID = 14,
                            Color = "Black",
                            ListPrice = 1349.6m,
                            Name = "HL Mountain Frame - Black, 44",
                            ProductCategoryID = 16,
                            ProductNumber = "FR-M94B-44",
                            Size = 44,
                            StandardCost = 699.0928m,
                            Weight = 1251.91m
                        },
                        new
                        {
                            ProductID = 15,
                            Color = "Black",
                            ListPrice = 1349.6m,
                            Name = "HL Mountain Frame - Black, 48",
                            ProductCategoryID = 16,
                            ProductNumber = "FR-M94B-48",
                            Size = 48,
                            StandardCost = 699.0928m,
                            Weight = 1270.05m
                        },
                        new
                        {
                            ProductID = 16,
                            Color = "Red",
                            ListPrice = 3578.27m,
                            Name = "Road-150 Red, 62",
                            ProductCategoryID = 6,
                            ProductNumber = "BK-R93R-62",
                            Size = 62,
                            StandardCost = 2171.2942m,
                            Weight = 6803.85m
                        },
                        new
                        {
                            ProductID = 17,
                            Color = "Red",
                            ListPrice = 3578.27m,
                            Name = "Road-150 Red, 44",
                            ProductCategoryID = 6,
                            ProductNumber = "BK-R93R-44",
                            Size = 44,
                            StandardCost = 2171.2942m,
                            Weight = 6245.93m
                        },
                        new
                        {
                            ProductID = 18,
                            Color = "Red",
                            ListPrice = 3578.27m,
                            Name = "Road-150 Red, 48",
                            ProductCategoryID = 6,
                            ProductNumber = "BK-R93R-48",
                            Size = 48,
                            StandardCost = 2171.2942m,
                            Weight = 6409.23m
                        },
                        new
                        {
                            ProductID = 19,
                            Color = "Red",
                            ListPrice = 3578.27m,
                            Name = "Road-150 Red, 52",
                            ProductCategoryID = 6,
                            ProductNumber = "BK-R93R-52",
                            Size = 52,
                            StandardCost = 2171.2942m,
                            Weight = 6540.77m
                        },
                        new
                        {
                            ProductID = 20,
                            Color = "Red",
                            ListPrice = 3578.27m,
                            Name = "Road-150 Red, 56",
                            ProductCategoryID = 6,
                            ProductNumber = "BK-R93R-56",
                            Size = 56,
                            StandardCost = 2171.2942m,
                            Weight = 6658.7m
                        },
                        new
                        {
                            ProductID = 21,
                            Color = "Red",
                            ListPrice = 1457.99m,
                            Name = "Road-450 Red, 58",
                            ProductCategoryID = 6,
                            ProductNumber = "BK-R68R-58",
                            Size = 58,
                            StandardCost = 884.7083m,
                            Weight = 8069.37m
                        },
                        new
                        {
                            ProductID = 22,
                            Color = "Red",
                            ListPrice = 1457.99m,
                            Name = "Road-450 Red, 60",
                            ProductCategoryID = 6,
                            ProductNumber = "BK-R68R-60",
                            Size = 60,
                            StandardCost = 884.7083m,
                            Weight = 8119.26m
                        },
                        new
                        {
                            ProductID = 23,
                            Color = "Red",
                            ListPrice = 1457.99m,
                            Name = "Road-450 Red, 44",
                            ProductCategoryID = 6,
                            ProductNumber = "BK-R68R-44",
                            Size = 44,
                            StandardCost = 884.7083m,
                            Weight = 7606.7m
                        },
                        new
                        {
                            ProductID = 24,
                            Color = "Red",
                            ListPrice = 1457.99m,
                            Name = "Road-450 Red, 48",
                            ProductCategoryID = 6,
                            ProductNumber = "BK-R68R-48",
                            Size = 48,
                            StandardCost = 884.7083m,
                            Weight = 7770m
                        },
                        new
                        {
                            ProductID = 25,
                            Color = "Red",
                            ListPrice = 1457.99m,
                            Name = "Road-450 Red, 52",
                            ProductCategoryID = 6,
                            ProductNumber = "BK-R68R-52",
                            Size = 52,
                            StandardCost = 884.7083m,
                            Weight = 7901.54m
                        },
                        new
                        {
                            ProductID = 26,
                            Color = "Red",
                            ListPrice = 782.99m,
                            Name = "Road-650 Red, 58",
                            ProductCategoryID = 6,
                            ProductNumber = "BK-R50R-58",
                            Size = 58,
                            StandardCost = 486.7066m,
                            Weight = 8976.55m
                        },
                        new
                        {
                            ProductID = 27,
                            Color = "Red",
                            ListPrice = 782.99m,
                            Name = "Road-650 Red, 60",
                            ProductCategoryID = 6,
                            ProductNumber = "BK-R50R-60",
                            Size = 60,
                            StandardCost = 486.7066m,
                            Weight = 9026.44m
                        },
                        new
                        {
                            ProductID = 28,
                            Color = "Red",
                            ListPrice = 782.99m,
                            Name = "Road-650 Red, 62",
                            ProductCategoryID = 6,
                            ProductNumber = "BK-R50R-62",
                            Size = 62,
                            StandardCost = 486.7066m,
                            Weight = 9071.8m
                        },
                        new
                        {
                            ProductID = 29,
                            Color = "Red",
                            ListPrice = 782.99m,
                            Name = "Road-650 Red, 44",
                            ProductCategoryID = 6,
                            ProductNumber = "BK-R50R-44",
                            Size = 44,
                            StandardCost = 486.7066m,
                            Weight = 8513.88m
                        },
                        new
                        {
                            ProductID = 30,
                            Color = "Red",
                            ListPrice = 782.99m,
                            Name = "Road-650 Red, 48",
                            ProductCategoryID = 6,
                            ProductNumber = "BK-R50R-48",
                            Size = 48,
                            StandardCost = 486.7066m,
                            Weight = 8677.18m
                        },
                        new
                        {
                            ProductID = 31,
                            Color = "Red",
                            ListPrice = 782.99m,
                            Name = "Road-650 Red, 52",
                            ProductCategoryID = 6,
                            ProductNumber = "BK-R50R-52",
                            Size = 52,
                            StandardCost = 486.7066m,
                            Weight = 8808.72m
                        },
                        new
                        {
                            ProductID = 32,
                            Color = "Black",
                            ListPrice = 782.99m,
                            Name = "Road-650 Black, 58",
                            ProductCategoryID = 6,
                            ProductNumber = "BK-R50B-58",
                            Size = 58,
                            StandardCost = 486.7066m,
                            Weight = 8976.55m
                        },
                        new
                        {
                            ProductID = 33,
                            Color = "Black",
                            ListPrice = 782.99m,
                            Name = "Road-650 Black, 60",
                            ProductCategoryID = 6,
                            ProductNumber = "BK-R50B-60",
                            Size = 60,
                            StandardCost = 486.7066m,
                            Weight = 9026.44m
                        },
                        new
                        {
                            ProductID = 34,
                            Color = "Black",
                            ListPrice = 782.99m,
                            Name = "Road-650 Black, 62",
                            ProductCategoryID = 6,
                            ProductNumber = "BK-R50B-62",
                            Size = 62,
                            StandardCost = 486.7066m,
                            Weight = 9071.8m
                        },
                        new
                        {
                            ProductID = 35,
                            Color = "Black",
                            ListPrice = 782.99m,
                            Name = "Road-650 Black, 44",
                            ProductCategoryID = 6,
                            ProductNumber = "BK-R50B-44",
                            Size = 44,
                            StandardCost = 486.7066m,
                            Weight = 8513.88m
                        },
                        new
                        {
                            ProductID = 36,
                            Color = "Black",
                            ListPrice = 782.99m,
                            Name = "Road-650 Black, 48",
                            ProductCategoryID = 6,
                            ProductNumber = "BK-R50B-48",
                            Size = 48,
                            StandardCost = 486.7066m,
                            Weight = 8677.18m
                        },
                        new
                        {
                            ProductID = 37,
                            Color = "Black",
                            ListPrice = 782.99m,
                            Name = "Road-650 Black, 52",
                            ProductCategoryID = 6,
                            ProductNumber = "BK-R50B-52",
                            Size = 52,
                            StandardCost = 486.7066m,
                            Weight = 8808.72m
                        },
                        new
                        {
                            ProductID = 38,
                            Color = "Silver",
                            ListPrice = 3399.99m,
                            Name = "Mountain-100 Silver, 38",
                            ProductCategoryID = 5,
                            ProductNumber = "BK-M82S-38",
                            Size = 38,
                            StandardCost = 1912.1544m,
                            Weight = 9230.56m
                        },
                        new
                        {
                            ProductID = 39,
                            Color = "Silver",
                            ListPrice = 3399.99m,
                            Name = "Mountain-100 Silver, 42",
                            ProductCategoryID = 5,
                            ProductNumber = "BK-M82S-42",
                            Size = 42,
                            StandardCost = 1912.1544m,
                            Weight = 9421.06m
                        },
                        new
                        {
                            ProductID = 40,
                            Color = "Silver",
                            ListPrice = 3399.99m,
                            Name = "Mountain-100 Silver, 44",
                            ProductCategoryID = 5,
                            ProductNumber = "BK-M82S-44",
                            Size = 44,
                            StandardCost = 1912.1544m,
                            Weight = 9584.36m
                        },
                        new
                        {
                            ProductID = 41,
                            Color = "Silver",
                            ListPrice = 3399.99m,
                            Name = "Mountain-100 Silver, 48",
                            ProductCategoryID = 5,
                            ProductNumber = "BK-M82S-48",
                            Size = 48,
                            StandardCost = 1912.1544m,
                            Weight = 9715.9m
                        },
                        new
                        {
                            ProductID = 42,
                            Color = "Black",
                            ListPrice = 3374.99m,
                            Name = "Mountain-100 Black, 38",
                            ProductCategoryID = 5,
                            ProductNumber = "BK-M82B-38",
                            Size = 38,
                            StandardCost = 1898.0944m,
                            Weight = 9230.56m
                        },
                        new
                        {
                            ProductID = 43,
                            Color = "Black",
                            ListPrice = 3374.99m,
                            Name = "Mountain-100 Black, 42",
                            ProductCategoryID = 5,
                            ProductNumber = "BK-M82B-42",
                            Size = 42,
                            StandardCost = 1898.0944m,
                            Weight = 9421.06m
                        },
                        new
                        {
                            ProductID = 44,
                            Color = "Black",
                            ListPrice = 3374.99m,
                            Name = "Mountain-100 Black, 44",
                            ProductCategoryID = 5,
                            ProductNumber = "BK-M82B-44",
                            Size = 44,
                            StandardCost = 1898.0944m,
                            Weight = 9584.36m
                        },
                        new
                        {
                            ProductID = 45,
                            Color = "Black",
                            ListPrice = 3374.99m,
                            Name = "Mountain-100 Black, 48",
                            ProductCategoryID = 5,
                            ProductNumber = "BK-M82B-48",
                            Size = 48,
                            StandardCost = 1898.0944m,
                            Weight = 9715.9m
                        },
                        new
                        {
                            ProductID = 46,
                            Color = "Black",
                            ListPrice = 1079.99m,
                            Name = "Mountain-300 Black, 38",
                            ProductCategoryID = 5,
                            ProductNumber = "BK-M47B-38",
                            Size = 38,
                            StandardCost = 598.4354m,
                            Weight = 11498.51m
                        },
                        new
                        {
                            ProductID = 47,
                            Color = "Black",
                            ListPrice = 1079.99m,
                            Name = "Mountain-300 Black, 40",
                            ProductCategoryID = 5,
                            ProductNumber = "BK-M47B-40",
                            Size = 40,
                            StandardCost = 598.4354m,
                            Weight = 11689.01m
                        },
                        new
                        {
                            ProductID = 48,
                            Color = "Black",
                            ListPrice = 1079.99m,
                            Name = "Mountain-300 Black, 44",
                            ProductCategoryID = 5,
                            ProductNumber = "BK-M47B-44",
                            Size = 44,
                            StandardCost = 598.4354m,
                            Weight = 11852.31m
                        },
                        new
                        {
                            ProductID = 49,
                            Color = "Black",
                            ListPrice = 1079.99m,
                            Name = "Mountain-300 Black, 48",
                            ProductCategoryID = 5,
                            ProductNumber = "BK-M47B-48",
                            Size = 48,
                            StandardCost = 598.4354m,
                            Weight = 11983.85m
                        },
                        new
                        {
                            ProductID = 50,
                            Color = "Red",
                            ListPrice = 2443.35m,
                            Name = "Road-250 Red, 44",
                            ProductCategoryID = 6,
                            ProductNumber = "BK-R89R-44",
                            Size = 44,
                            StandardCost = 1518.7864m,
                            Weight = 6699.52m
                        },
                        new
                        {
                            ProductID = 51,
                            Color = "Red",
                            ListPrice = 2443.35m,
                            Name = "Road-250 Red, 48",
                            ProductCategoryID = 6,
                            ProductNumber = "BK-R89R-48",
                            Size = 48,
                            StandardCost = 1518.7864m,
                            Weight = 6862.82m
                        },
                        new
                        {
                            ProductID = 52,
                            Color = "Red",
                            ListPrice = 2443.35m,
                            Name = "Road-250 Red, 52",
                            ProductCategoryID = 6,
                            ProductNumber = "BK-R89R-52",
                            Size = 52,
                            StandardCost = 1518.7864m,
                            Weight = 6994.36m
                        },
                        new
                        {
                            ProductID = 53,
                            Color = "Black",
                            ListPrice = 348.76m,
                            Name = "ML Mountain Frame - Black, 38",
                            ProductCategoryID = 16,
                            ProductNumber = "FR-M63B-38",
                            Size = 38,
                            StandardCost = 185.8193m,
                            Weight = 1238.3m
                        },
                        new
                        {
                            ProductID = 54,
                            Color = "Black",
                            ListPrice = 348.76m,
                            Name = "ML Mountain Frame - Black, 40",
                            ProductCategoryID = 16,
                            ProductNumber = "FR-M63B-40",
                            Size = 40,
                            StandardCost = 185.8193m,
                            Weight = 1256.44m
                        },
                        new
                        {
                            ProductID = 55,
                            Color = "Black",
                            ListPrice = 348.76m,
                            Name = "ML Mountain Frame - Black, 44",
                            ProductCategoryID = 16,
                            ProductNumber = "FR-M63B-44",
                            Size = 44,
                            StandardCost = 185.8193m,
                            Weight = 1274.59m
                        },
                        new
                        {
                            ProductID = 56,
                            Color = "Black",
                            ListPrice = 348.76m,
                            Name = "ML Mountain Frame - Black, 48",
                            ProductCategoryID = 16,
                            ProductNumber = "FR-M63B-48",
                            Size = 48,
                            StandardCost = 185.8193m,
                            Weight = 1292.73m
                        });
                });

            // Declares the columns, primary key, table and seed rows of the category entity. This
            // is the principal side of the relationship declared further down, holding only the
            // generated key and a required Name.
            modelBuilder.Entity("ProductsAPI.Models.ProductCategory", b =>
                {
                    // Identity key of the category table, generated on add in the same way as
                    // ProductID. Products refer to a category by storing this value in their
                    // ProductCategoryID column.
                    b.Property<int>("ProductCategoryID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Marks ProductCategoryID as a SQL Server IDENTITY column. As with Product,
                    // the seeded categories insert their explicit ids, 1 to 41, with
                    // IDENTITY_INSERT turned on. A category added afterwards by the application
                    // therefore receives 42.
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("ProductCategoryID"));

                    // Category name, required and with no length limit. No unique index is
                    // declared, so two categories with the same name would both be stored.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    // ProductCategoryID is the primary key, PK_ProductCategory by convention. It
                    // is also the principal key that the product foreign key refers to, since the
                    // relationship below names no other key on this side.
                    b.HasKey("ProductCategoryID");

                    // Maps the entity to the singular table ProductCategory. The category rows
                    // must exist before the Product seed rows that reference them can be inserted,
                    // because the foreign key declared below is required.
                    b.ToTable("ProductCategory");

                    // Seed data: 41 categories with ids 1 to 41 and a name each. Seeded products
                    // reference only ids 5, 6, 16 and 18; the other categories start with no
                    // products. Like the product rows, these are tracked by key, so an edited name
                    // becomes an update in the next migration.
                    b.HasData(
                        new
                        {
                            ProductCategoryID = 1,
                            Name = "Bikes"
                        },
                        new
                        {
                            ProductCategoryID = 2,
                            Name = "Components"
                        },
                        new
                        {
                            ProductCategoryID = 3,
                            Name = "Clothing"
                        },
                        new
                        {
                            ProductCategoryID = 4,
                            Name = "Accessories"
                        },
                        new
                        {
                            ProductCategoryID = 5,
                            Name = "Mountain Bikes"
                        },
                        new
                        {
                            ProductCategoryID = 6,
                            Name = "Road Bikes"
                        },
                        new
                        {
                            ProductCategoryID = 7,
                            Name = "Touring Bikes"
                        },
                        new
                        {
                            ProductCategoryID = 8,
                            Name = "Handlebars"
                        },
                        new
                        {
                            ProductCategoryID = 9,
                            Name = "Bottom Brackets"
                        },
                        new
                        {
                            ProductCategoryID = 10,
                            Name = "Brakes"
                        },
                        new
                        {
                            ProductCategoryID = 11,
                            Name = "Chains"
                        },
                        new
                        {
                            ProductCategoryID = 12,
                            Name = "Cranksets"
                        },
                        new
                        {
                            ProductCategoryID = 13,
                            Name = "Derailleurs"
                        },
                        new
                        {
                            ProductCategoryID = 14,
                            Name = "Forks"
                        },
                        new
                        {
                            ProductCategoryID = 15,
                            Name = "Headsets"
                        },
                        new
                        {
                            ProductCategoryID = 16,
                            Name = "Mountain Frames"
                        },
                        new
                        {
                            ProductCategoryID = 17,
                            Name = "Pedals"
                        },
                        new
                        {
                            ProductCategoryID = 18,
                            Name = "Road Frames"
                        },
                        new
                        {
                            ProductCategoryID = 19,
                            Name = "Saddles"
                        },
                        new
                        {
                            ProductCategoryID = 20,
                            Name = "Touring Frames"
                        },
                        new
                        {
                            ProductCategoryID = 21,
                            Name = "Wheels"
                        },
                        new
                        {
                            ProductCategoryID = 22,
                            Name = "Bib-Shorts"
                        },
                        new
                        {
                            ProductCategoryID = 23,
                            Name = "Caps"
                        },
                        new
                        {
                            ProductCategoryID = 24,
                            Name = "Gloves"
                        },
                        new
                        {
                            ProductCategoryID = 25,
                            Name = "Jerseys"
                        },
                        new
                        {
                            ProductCategoryID = 26,
                            Name = "Shorts"
                        },
                        new
                        {
                            ProductCategoryID = 27,
                            Name = "Socks"
                        },
                        new
                        {
                            ProductCategoryID = 28,
                            Name = "Tights"
                        },
                        new
                        {
                            ProductCategoryID = 29,
                            Name = "Vests"
                        },
                        new
                        {
                            ProductCategoryID = 30,
                            Name = "Bike Racks"
                        },
                        new
                        {
                            ProductCategoryID = 31,
                            Name = "Bike Stands"
                        },
                        new
                        {
                            ProductCategoryID = 32,
                            Name = "Bottles and Cages"
                        },
                        new
                        {
                            ProductCategoryID = 33,
                            Name = "Cleaners"
                        },
                        new
                        {
                            ProductCategoryID = 34,
                            Name = "Fenders"
                        },
                        new
                        {
                            ProductCategoryID = 35,
                            Name = "Helmets"
                        },
                        new
                        {
                            ProductCategoryID = 36,
                            Name = "Hydration Packs"
                        },
                        new
                        {
                            ProductCategoryID = 37,
                            Name = "Lights"
                        },
                        new
                        {
                            ProductCategoryID = 38,
                            Name = "Locks"
                        },
                        new
                        {
                            ProductCategoryID = 39,
                            Name = "Panniers"
                        },
                        new
                        {
                            ProductCategoryID = 40,
                            Name = "Pumps"
                        },
                        new
                        {
                            ProductCategoryID = 41,
                            Name = "Tires and Tubes"
                        });
                });

            // Second block for the product entity, holding only its relationship. Both entity
            // types and their keys have been declared by this point, so the foreign key can refer
            // to a principal key that already exists in the model.
            modelBuilder.Entity("ProductsAPI.Models.Product", b =>
                {
                    // One category has many products. The ProductCategory navigation on Product
                    // points to the principal, and the Products collection on ProductCategory
                    // lists the dependents, linked by ProductCategoryID. By convention the
                    // constraint is named FK_Product_ProductCategory_ProductCategoryID. Cascade
                    // makes deleting a category also delete its products, so deleting category 6
                    // removes the 25 seeded products that refer to it. IsRequired means a product
                    // cannot exist without a category: with only the seeded categories present,
                    // inserting a product with category id 42 fails the foreign key check.
                    b.HasOne("ProductsAPI.Models.ProductCategory", "ProductCategory")
                        .WithMany("Products")
                        .HasForeignKey("ProductCategoryID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Records ProductCategory as the reference navigation on Product that the
                    // relationship above uses. Navigation-specific configuration for that end
                    // would be attached to this call.
                    b.Navigation("ProductCategory");
                });

            // Block for the principal side, naming only its collection navigation; no columns,
            // keys or data change here.
            modelBuilder.Entity("ProductsAPI.Models.ProductCategory", b =>
                {
                    // Records Products as the collection navigation on ProductCategory, the
                    // inverse of ProductCategory on Product, matching the name given to WithMany
                    // above. With both ends named, the model describes a single relationship
                    // reachable from either entity.
                    b.Navigation("Products");
                });
#pragma warning restore 612, 618
        }
    }
}

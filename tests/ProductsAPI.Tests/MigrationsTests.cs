/*
 * Checks migrations against the context without a database. One test compares the model recorded
 * by the migrations snapshot with the current model; any difference means a model or seed change
 * has no migration yet. The other renders the full migration script and looks for both tables, the
 * cascading key, and the last category and first product seed rows.
 */
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.Extensions.DependencyInjection;
using ProductsAPI.Data;
using Xunit;

namespace ProductsAPI.Tests
{
    // The context comes from the program's own registration; no test opens a connection.
    public class MigrationsTests : IClassFixture<WebApplicationFactory<Program>>
    {
        private readonly WebApplicationFactory<Program> _factory;

        public MigrationsTests(WebApplicationFactory<Program> factory)
        {
            _factory = factory;
        }

        [Fact]
        public void ContextModelMatchesSnapshot()
        {
            using var scope = _factory.Services.CreateScope();
            var context = scope.ServiceProvider.GetRequiredService<ProductsAPIContext>();

            // The snapshot is built as mutable metadata. It must be finalized and
            // runtime-initialized before its relational model can be compared with the design-time
            // model.
            var snapshot = context.GetService<IMigrationsAssembly>().ModelSnapshot!.Model;
            if (snapshot is IMutableModel mutable)
            {
                snapshot = mutable.FinalizeModel();
            }
            snapshot = context.GetService<IModelRuntimeInitializer>().Initialize(snapshot);

            Assert.False(context.GetService<IMigrationsModelDiffer>().HasDifferences(
                snapshot.GetRelationalModel(),
                context.GetService<IDesignTimeModel>().Model.GetRelationalModel()));
        }

        [Fact]
        public void MigrationScriptCreatesSeededTables()
        {
            using var scope = _factory.Services.CreateScope();
            // Called with no arguments, GenerateScript renders every migration as SQL, from an
            // empty database to the latest one. That is why the seed values appear as literals
            // such as 337.22.
            var script = scope.ServiceProvider.GetRequiredService<ProductsAPIContext>()
                .GetService<IMigrator>().GenerateScript();

            Assert.Contains("CREATE TABLE [ProductCategory]", script);
            Assert.Contains("CREATE TABLE [Product]", script);
            Assert.Contains("REFERENCES [ProductCategory] ([ProductCategoryID]) ON DELETE CASCADE", script);
            Assert.Contains("(41, N'Tires and Tubes')", script);
            Assert.Contains("(1, N'Red', 337.22, N'LL Road Frame - Red, 44', 18, N'FR-R38R-44', 44, 187.1571, 1052.33)", script);
        }
    }
}

/*
 * Registers ProductsAPIContext on SQL Server using the ProductsAPIContext connection string, then
 * runs the host.
 */
using Microsoft.EntityFrameworkCore;
using ProductsAPI.Data;

var builder = WebApplication.CreateBuilder(args);

builder.Services.AddDbContext<ProductsAPIContext>(options =>
    options.UseSqlServer(builder.Configuration.GetConnectionString("ProductsAPIContext")));

var app = builder.Build();

app.Run();

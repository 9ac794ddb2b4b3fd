/*
 * Lists products with their current prices and records new prices.
 */
using Dapper;
using ScaleApplication.Shared.Database.Tables;

namespace ScaleApplication.DataAccess.Services;

public class ProductService : ServiceBase
{
    public async Task<List<Products>> GetProducts()
    {
        using var connection = Connection();
        // The price shown is whatever the database's current_price returns for each product.
        return (await connection.QueryAsync<Products>(
            "SELECT productid, productname, current_price(productid) AS currentprice FROM products ORDER BY productid")).ToList();
    }

    public async Task AddNewPrice(Prices price)
    {
        using var connection = Connection();
        // A price change adds a row rather than editing one, so earlier prices stay in the table.
        await connection.ExecuteAsync(
            "INSERT INTO prices (productid, price, date) VALUES (@ProductId, @Price, @Date)", price);
    }
}

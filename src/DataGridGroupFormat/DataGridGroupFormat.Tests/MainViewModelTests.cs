/*
 * Checks that a new MainViewModel lists exactly twenty products with ids 0 through 19 in order,
 * types 1 to 3 and prices 100 to 999 inclusive.
 */
using System.Linq;
using Xunit;

namespace DataGridGroupFormat
{
    public class MainViewModelTests
    {
        [Fact]
        public void ProductsHaveIdsTypesAndPricesInRange()
        {
            var products = new MainViewModel().Products;
            Assert.Equal(Enumerable.Range(0, 20), products.Select(product => product.Id));
            Assert.All(products, product => Assert.InRange(product.Type, 1, 3));
            Assert.All(products, product => Assert.InRange(product.Price, 100, 999));
        }
    }
}

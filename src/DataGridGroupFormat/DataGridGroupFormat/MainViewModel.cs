/*
 * Builds twenty sample products with sequential ids and random prices and types, and exposes them
 * as an observable collection for the grid to bind to.
 */
using System;
using System.Collections.ObjectModel;

namespace DataGridGroupFormat
{
    public class MainViewModel
    {
        private ObservableCollection<Product> _products;

        public ObservableCollection<Product> Products
        {
            get { return _products; }
            set { _products = value; }
        }

        public MainViewModel()
        {
            _products = new ObservableCollection<Product>();
            var random = new Random();

            for (int i = 0; i < 20; i++)
            {
                // Random.Next excludes its upper bound, so prices fall in 100 to 999 and Type is
                // 1, 2 or 3, which gives at most three groups.
                _products.Add(new Product
                {
                    Id = i,
                    Name = "Product " + i,
                    Price = random.Next(100, 1000),
                    Type = random.Next(1, 4)
                });
            }
        }
    }
}

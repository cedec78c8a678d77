/*
 * Binds the sample products to a grid grouped by Type and paints red the header row of the group
 * that holds the selection. A selection change clears the header of the group that lost the
 * selection, then colours the header of the group that gained it.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using C1.WPF.DataGrid;

namespace DataGridGroupFormat
{
    public partial class MainWindow : Window
    {
        private ObservableCollection<Product> products;

        public MainWindow()
        {
            InitializeComponent();
            products = new MainViewModel().Products;
            grid.ItemsSource = products;
            grid.GroupBy("Type");
        }

        private void SelectionChanged(object sender, DataGridSelectionChangedEventArgs e)
        {
            // Clearing runs before painting, so a move within one group leaves its header red.
            // Only the first row of the first range counts.
            if (e.RemovedRanges.Count > 0)
            {
                UpdateCurrentGroupBackground(e.RemovedRanges.First().Rows.First().Index, null);
            }
            if (e.AddedRanges.Count > 0)
            {
                UpdateCurrentGroupBackground(e.AddedRanges.First().Rows.First().Index, Brushes.Red);
            }
        }

        private void UpdateCurrentGroupBackground(int index, Brush background)
        {
            // Take(index + 1) keeps the selected row, so Last finds the nearest group row at or
            // above it. With group rows at 0 and 8, row 10 gives the row at 8. A null background
            // clears the colour.
            grid.Rows.Take(index + 1).Last(row => row is DataGridGroupRow).Presenter.Background = background;
        }
    }
}

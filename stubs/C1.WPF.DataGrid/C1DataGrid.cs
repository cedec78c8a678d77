// Plain stand-in for ComponentOne's C1.WPF.DataGrid, which cannot be had here; it draws nothing.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.componentone.com/winfx/2006/xaml", "C1.WPF.DataGrid")]

namespace C1.WPF.DataGrid
{
    public class C1DataGrid : ItemsControl
    {
        /// <summary>
        /// Nothing in this stub ever raises this event, whereas the ComponentOne grid raises it
        /// when the selection changes, so attached handlers never run here.
        /// </summary>
        public event EventHandler<DataGridSelectionChangedEventArgs> SelectionChanged;

        public List<DataGridRow> Rows { get; } = new List<DataGridRow>();

        public void GroupBy(string property)
        {
            Rows.Clear();
            foreach (var group in Items.Cast<object>().GroupBy(item => item.GetType().GetProperty(property).GetValue(item)))
            {
                Rows.Add(new DataGridGroupRow { Index = Rows.Count });
                foreach (var item in group)
                {
                    Rows.Add(new DataGridRow { Index = Rows.Count });
                }
            }
        }
    }

    public class DataGridRow
    {
        public int Index { get; set; }
        public Control Presenter { get; } = new Control();
    }

    public class DataGridGroupRow : DataGridRow
    {
    }

    public class DataGridCellsRange
    {
        public List<DataGridRow> Rows { get; } = new List<DataGridRow>();
    }

    public class DataGridSelectionChangedEventArgs : EventArgs
    {
        public List<DataGridCellsRange> AddedRanges { get; } = new List<DataGridCellsRange>();
        public List<DataGridCellsRange> RemovedRanges { get; } = new List<DataGridCellsRange>();
    }
}

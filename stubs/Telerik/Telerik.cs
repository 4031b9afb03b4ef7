// Stand-in for Telerik UI for WPF, which no package registry serves: only the members this
// program calls, built on WPF's own DataGrid, Button and ContentControl.
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;
using Telerik.Windows.Controls.GridView;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    public class RadButton : Button
    {
    }

    public class RadGridView : DataGrid
    {
        public new event EventHandler<GridViewCurrentCellChangedEventArgs> CurrentCellChanged;

        protected override void OnAutoGeneratingColumn(DataGridAutoGeneratingColumnEventArgs e)
        {
            e.Column = new GridViewTextColumn(e.PropertyName) { Header = e.Column.Header };
            base.OnAutoGeneratingColumn(e);
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            if (CurrentCell.Column?.GetCellContent(CurrentCell.Item) is GridViewCell newCell)
            {
                CurrentCellChanged?.Invoke(this, new GridViewCurrentCellChangedEventArgs(newCell));
            }
        }
    }

    public class GridViewColumn : DataGridColumn
    {
        public virtual FrameworkElement CreateCellElement(GridViewCell cell, object dataItem)
        {
            return null;
        }

        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
        {
            GridViewCell gridViewCell = new GridViewCell();
            gridViewCell.Content = CreateCellElement(gridViewCell, dataItem);
            return gridViewCell;
        }

        /// <summary>
        /// The cell shows the same element while editing as when not editing in this stub, unlike
        /// Telerik, whose GridViewColumn builds a separate editor through CreateCellEditElement.
        /// </summary>
        protected override FrameworkElement GenerateEditingElement(DataGridCell cell, object dataItem)
        {
            return GenerateElement(cell, dataItem);
        }
    }

    // The column the grid generates for a property of the items: the property's value as text.
    class GridViewTextColumn : GridViewColumn
    {
        readonly string propertyName;

        public GridViewTextColumn(string propertyName)
        {
            this.propertyName = propertyName;
        }

        public override FrameworkElement CreateCellElement(GridViewCell cell, object dataItem)
        {
            TextBlock textBlock = new TextBlock();
            textBlock.SetBinding(TextBlock.TextProperty, new Binding(propertyName));
            return textBlock;
        }
    }

    public static class ChildrenOfTypeExtensions
    {
        public static IEnumerable<T> ChildrenOfType<T>(this DependencyObject element)
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(element); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(element, i);
                if (child is T match)
                {
                    yield return match;
                }
                foreach (T descendant in child.ChildrenOfType<T>())
                {
                    yield return descendant;
                }
            }
        }
    }
}

namespace Telerik.Windows.Controls.GridView
{
    public class GridViewCell : ContentControl
    {
    }

    public class GridViewCurrentCellChangedEventArgs : EventArgs
    {
        public GridViewCurrentCellChangedEventArgs(GridViewCell newCell)
        {
            NewCell = newCell;
        }

        public GridViewCell NewCell { get; }
    }
}

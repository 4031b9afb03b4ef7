using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
namespace WpfApplication28 {
	/// <summary>
	/// Interaction logic for MainWindow.xaml
	/// </summary>
	public partial class MainWindow : Window {
		public MainWindow() {
			InitializeComponent();
			this.testGrid.ItemsSource = Item.Generate(10);
			this.testGrid.CurrentCellChanged += new EventHandler<GridViewCurrentCellChangedEventArgs>(testGrid_CurrentCellChanged);
		}

		void testGrid_CurrentCellChanged(object sender, GridViewCurrentCellChangedEventArgs e) {
			Action action = delegate() {
				// No cell, or a cell without a RadButton, is left alone.
				if (e.NewCell != null && e.NewCell.ChildrenOfType<RadButton>().Count() > 0) {
					e.NewCell.ChildrenOfType<RadButton>().First().Focus();
				}
			};

			// Focus is deferred through the dispatcher so the button is moved to after the grid
			// finishes its own current-cell handling, which could otherwise take focus back.
			this.Dispatcher.BeginInvoke(action);
		}
	}
}

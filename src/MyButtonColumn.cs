/*
 * Supplies a grid column whose cells each hold two buttons side by side, and both buttons share
 * one click handler that shows the clicked button's label in a message box.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace WpfApplication28
{
    public class MyButtonColumn : Telerik.Windows.Controls.GridViewColumn
    {
        /// <summary>
        /// Builds fresh buttons for each cell it is called for, and uses neither the cell nor the
        /// data item.
        /// </summary>
        public override FrameworkElement CreateCellElement(GridViewCell cell, object dataItem)
        {
            StackPanel stackPanel = new StackPanel();
            stackPanel.Orientation = Orientation.Horizontal;

            RadButton button = new RadButton();
            button.Content = "Button1";
            button.Click += new RoutedEventHandler(button_Click);
            stackPanel.Children.Add(button);

            RadButton button2 = new RadButton();
            button2.Content = "Button2";
            button2.Click += new RoutedEventHandler(button_Click);
            stackPanel.Children.Add(button2);

            return stackPanel;
        }

        void button_Click(object sender, RoutedEventArgs e)
        {
            // Takes the label from whichever button raised the event, so clicking the second one
            // shows Button2 was clicked!
            MessageBox.Show((sender as RadButton).Content.ToString() + " was clicked!");
        }
    }
}

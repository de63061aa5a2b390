/*
 * Binds a RadGridView to an empty list or a two-string array, with an EmptyDataControl attached to
 * show the empty case.
 */
namespace EmptyDataUserControl
{
    using System.Windows;
    using System.Collections.Generic;
    using Telerik.Windows.Controls;

    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {
        public Window1()
        {
            this.InitializeComponent();
            // No field holds the control; the LayoutUpdated subscription it adds to RadGridView1
            // keeps it reachable.
            new EmptyDataControl { GridView = RadGridView1 };
        }

        private void btnBindEmpty_Click(object sender, RoutedEventArgs e)
        {
            RadGridView1.ItemsSource = new List<string>();
        }

        private void btnBindFull_Click(object sender, RoutedEventArgs e)
        {
            RadGridView1.ItemsSource = new string[] { "result1", "result2" };
        }
    }
}

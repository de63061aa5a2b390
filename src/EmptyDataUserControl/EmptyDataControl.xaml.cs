/*
 * Shows this control inside a RadGridView only while the grid has no items. Setting GridView
 * subscribes to the grid's LayoutUpdated event. The first layout pass unsubscribes, adds this
 * control to a Grid in the grid's visual tree, hooks Items.CollectionChanged and sets the initial
 * visibility. After that, each change to the item collection re-checks the count.
 */
namespace EmptyDataUserControl
{
    using System.Windows;
    using System.Windows.Controls;
    using Telerik.Windows.Controls;

    /// <summary>
    /// Interaction logic for EmptyDataControl.xaml
    /// </summary>
    public partial class EmptyDataControl : UserControl
    {
        private RadGridView gridView;        

        public EmptyDataControl()
        {
            InitializeComponent();
        }

        public RadGridView GridView
       
        {
            set
            {
                this.gridView = value;
                this.gridView.LayoutUpdated += this.GridView_LayoutUpdated;

            }
        }

        private void GridView_LayoutUpdated(object sender, System.EventArgs e)
        {
            // Unsubscribing first keeps the insertion to one time, since LayoutUpdated is raised
            // on every layout pass.
            this.gridView.LayoutUpdated -= GridView_LayoutUpdated;
            this.LoadControlIntoGridView(this.gridView);
            this.gridView.Items.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(Items_CollectionChanged);
            this.SetVisibility();
        }

        private void Items_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            SetVisibility();
        }

        private void SetVisibility()
        {
            // For example, an empty list gives Visible and a two-item array gives Collapsed.
            if (this.gridView.Items.Count == 0)
                this.Visibility = Visibility.Visible;
            else
                this.Visibility = Visibility.Collapsed;
        }

        private void LoadControlIntoGridView(RadGridView gridView)
        {
            // Index 1 picks the second Grid among the grid view's descendants, so the template's
            // visual tree must already exist. That is why this runs after a layout pass.
            var gridInGridView = gridView.ChildrenOfType<Grid>()[1];
            this.SetValue(Grid.RowProperty, 2);
            this.SetValue(Grid.RowSpanProperty, 2);
            this.SetValue(Grid.ColumnSpanProperty, 2);
            this.SetValue(FrameworkElement.MarginProperty, new Thickness(0,27,0,0));
            gridInGridView.Children.Add(this);
        }

    }
}

// A stand-in for Telerik's RadGridView (Telerik UI for WPF is commercial and served by no registry here),
// holding only the members that this program calls.
[assembly: System.Windows.Markup.XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;

    /// <summary>
    /// A grid that shows each item of its ItemsSource as a row, in a layout grid of four rows and two columns.
    /// </summary>
    public class RadGridView : UserControl
    {
        public RadGridView()
        {
            var layout = new Grid();
            for (int i = 0; i < 4; i++)
            {
                layout.RowDefinitions.Add(new RowDefinition { Height = i < 2 ? GridLength.Auto : new GridLength(1, GridUnitType.Star) });
            }

            layout.ColumnDefinitions.Add(new ColumnDefinition());
            layout.ColumnDefinitions.Add(new ColumnDefinition());
            var rows = new ItemsControl { ItemsSource = this.Items };
            Grid.SetRow(rows, 2);
            Grid.SetRowSpan(rows, 2);
            Grid.SetColumnSpan(rows, 2);
            layout.Children.Add(rows);
            this.Content = new Grid { Children = { layout } };
        }

        public ObservableCollection<object> Items { get; } = new ObservableCollection<object>();

        public IEnumerable ItemsSource
        {
            set
            {
                this.Items.Clear();
                // In this stub a null value throws here, unlike Telerik's RadGridView, which
                // accepts null; items are copied once, so later changes to the source are not
                // followed.
                foreach (var item in value)
                {
                    this.Items.Add(item);
                }
            }
        }
    }

    /// <summary>
    /// Finds the visual descendants of an element.
    /// </summary>
    public static class ChildrenOfTypeExtensions
    {
        public static List<T> ChildrenOfType<T>(this DependencyObject element)
        {
            var found = new List<T>();
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(element); i++)
            {
                var child = VisualTreeHelper.GetChild(element, i);
                if (child is T match)
                {
                    found.Add(match);
                }

                found.AddRange(child.ChildrenOfType<T>());
            }

            return found;
        }
    }
}

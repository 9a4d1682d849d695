// Stand-in for the maker's library Ralsatra.Theme (not served by any registry):
// only the members that Ident.Controls calls.
namespace Ralsatra.Theme.Controls
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    /// <summary>
    /// A list of items to pick one from, that also tells when the selected item is picked again.
    /// </summary>
    public class PickerPalette : ListBox
    {
        /// <summary>Identifies the <see cref="SelectionMaintained"/> routed event.</summary>
        public static readonly RoutedEvent SelectionMaintainedEvent = EventManager.RegisterRoutedEvent(
            "SelectionMaintained",
            RoutingStrategy.Bubble,
            typeof(RoutedEventHandler),
            typeof(PickerPalette));

        /// <summary>Raised when the user clicks the item that is already selected.</summary>
        public event RoutedEventHandler SelectionMaintained
        {
            add
            {
                this.AddHandler(SelectionMaintainedEvent, value);
            }

            remove
            {
                this.RemoveHandler(SelectionMaintainedEvent, value);
            }
        }

        /// <summary>
        /// Raises <see cref="SelectionMaintained"/> when the clicked item was selected before the click.
        /// </summary>
        /// <param name="e">The mouse button event data.</param>
        protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            ListBoxItem item = ContainerFromElement(this, e.OriginalSource as DependencyObject) as ListBoxItem;
            bool wasSelected = item != null && item.IsSelected;

            base.OnPreviewMouseLeftButtonDown(e);

            if (wasSelected)
            {
                this.RaiseEvent(new RoutedEventArgs(SelectionMaintainedEvent, this));
            }
        }
    }
}

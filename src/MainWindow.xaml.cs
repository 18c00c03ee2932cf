/*
 * Fills a Telerik tile view with two sample items and keeps each tile's fluid content size in step
 * with the tile's state. When a tile changes state, the handler maps Maximized to Large, Minimized
 * to Small and Restored to Normal on the tile's fluid control.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace Tickets
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();

            for (int i = 0; i < 2; i++)
            {
                // The items are named "Item 0" and "Item 1".
                this.myTileView.Items.Add(new MyItem() { Name = "Item " + i });
            }
        }

        private void myTileView_TileStateChanged(object sender, Telerik.Windows.RadRoutedEventArgs e)
        {
            // When the event's original source is some other element, the cast gives null and
            // nothing changes.
            RadTileViewItem item = e.OriginalSource as RadTileViewItem;
            if (item != null)
            {
                // Only the first fluid control in the tile's visual tree is resized, and a tile
                // with none is left alone.
                RadFluidContentControl resizeableContent = item.ChildrenOfType<RadFluidContentControl>().FirstOrDefault();

                if (resizeableContent != null)
                {
                    switch (item.TileState)
                    {
                        case TileViewItemState.Maximized:
                            resizeableContent.State = FluidContentControlState.Large;
                            break;

                        case TileViewItemState.Minimized:
                            resizeableContent.State = FluidContentControlState.Small;
                            break;

                        case TileViewItemState.Restored:
                            resizeableContent.State = FluidContentControlState.Normal;
                            break;
                    }
                }
            }
        }
    }
}

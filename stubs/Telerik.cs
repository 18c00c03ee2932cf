// A small stand-in for Telerik UI for WPF, which no registry here serves: only what src/ calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows
{
    public class RadRoutedEventArgs : RoutedEventArgs
    {
        public RadRoutedEventArgs(object source) : base(null, source)
        {
        }
    }
}

namespace Telerik.Windows.Controls
{
    public enum TileViewItemState { Restored, Maximized, Minimized }

    public enum FluidContentControlState { Small, Normal, Large }

    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    public static class VisualTreeExtensions
    {
        public static IEnumerable<T> ChildrenOfType<T>(this DependencyObject element)
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(element); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(element, i);
                if (child is T found)
                {
                    yield return found;
                }

                foreach (T descendant in child.ChildrenOfType<T>())
                {
                    yield return descendant;
                }
            }
        }
    }

    public class RadTileView : ItemsControl
    {
        public DataTemplate ContentTemplate { get; set; }

        public event EventHandler<RadRoutedEventArgs> TileStateChanged;

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new RadTileViewItem() { ContentTemplate = this.ContentTemplate };
        }

        // Maximizes the tile and minimizes the others, or restores them all when it was maximized.
        internal void ToggleMaximized(RadTileViewItem tile)
        {
            bool restore = tile.TileState == TileViewItemState.Maximized;
            for (int i = 0; i < this.Items.Count; i++)
            {
                RadTileViewItem other = (RadTileViewItem)this.ItemContainerGenerator.ContainerFromIndex(i);
                TileViewItemState state = restore ? TileViewItemState.Restored
                    : other == tile ? TileViewItemState.Maximized : TileViewItemState.Minimized;
                if (other.TileState != state)
                {
                    other.TileState = state;
                    this.TileStateChanged?.Invoke(this, new RadRoutedEventArgs(other));
                }
            }
        }
    }

    public class RadTileViewItem : ContentControl
    {
        /// <summary>
        /// TileState is a plain property in this stub, so setting it raises no change notification
        /// and cannot be a binding target, unlike Telerik UI for WPF, where it is a dependency
        /// property.
        /// </summary>
        public TileViewItemState TileState { get; set; }

        protected override void OnMouseDoubleClick(MouseButtonEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            ((RadTileView)ItemsControl.ItemsControlFromItemContainer(this)).ToggleMaximized(this);
        }
    }

    [ContentProperty("Content")]
    public class RadFluidContentControl : Decorator
    {
        private FluidContentControlState state = FluidContentControlState.Normal;

        public UIElement Content { get; set; }

        public UIElement SmallContent { get; set; }

        public UIElement LargeContent { get; set; }

        /// <summary>
        /// State is likewise a plain property here, unlike the dependency property in Telerik, so
        /// it cannot be bound or styled.
        /// </summary>
        public FluidContentControlState State
        {
            get { return this.state; }
            set
            {
                this.state = value;
                this.Child = value == FluidContentControlState.Small ? this.SmallContent
                    : value == FluidContentControlState.Large ? this.LargeContent : this.Content;
            }
        }

        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            this.State = this.state;
        }
    }
}

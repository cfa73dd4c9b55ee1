// Replaces the drag-and-drop library GongSolutions.Wpf.DragDrop, which NuGet does not serve here.
// Only what the built code uses: a list that is both drag source and drop target lets the user
// reorder its items by dragging one onto another.
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace GongSolutions.Wpf.DragDrop
{
    public static class DragDrop
    {
        public static readonly DependencyProperty IsDragSourceProperty = DependencyProperty.RegisterAttached(
            "IsDragSource", typeof(bool), typeof(DragDrop), new PropertyMetadata(false, OnIsDragSourceChanged));

        public static readonly DependencyProperty IsDropTargetProperty = DependencyProperty.RegisterAttached(
            "IsDropTarget", typeof(bool), typeof(DragDrop), new PropertyMetadata(false, OnIsDropTargetChanged));

        private static Point _dragStart;
        private static object _draggedItem;

        public static void SetIsDragSource(UIElement element, bool value) => element.SetValue(IsDragSourceProperty, value);
        public static void SetIsDropTarget(UIElement element, bool value) => element.SetValue(IsDropTargetProperty, value);

        private static void OnIsDragSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var element = (UIElement)d;
            element.PreviewMouseLeftButtonDown -= OnMouseDown;
            element.PreviewMouseMove -= OnMouseMove;
            if ((bool)e.NewValue)
            {
                element.PreviewMouseLeftButtonDown += OnMouseDown;
                element.PreviewMouseMove += OnMouseMove;
            }
        }

        private static void OnIsDropTargetChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var element = (UIElement)d;
            element.AllowDrop = (bool)e.NewValue;
            element.Drop -= OnDrop;
            if ((bool)e.NewValue)
                element.Drop += OnDrop;
        }

        private static void OnMouseDown(object sender, MouseButtonEventArgs e)
        {
            _dragStart = e.GetPosition(null);
            _draggedItem = ItemAt((ItemsControl)sender, e.OriginalSource);
        }

        private static void OnMouseMove(object sender, MouseEventArgs e)
        {
            Vector moved = e.GetPosition(null) - _dragStart;
            if (_draggedItem == null || e.LeftButton != MouseButtonState.Pressed
                || (System.Math.Abs(moved.X) < SystemParameters.MinimumHorizontalDragDistance && System.Math.Abs(moved.Y) < SystemParameters.MinimumVerticalDragDistance))
                return;
            object item = _draggedItem;
            _draggedItem = null;
            System.Windows.DragDrop.DoDragDrop((DependencyObject)sender, new DataObject(typeof(DragDrop), item), DragDropEffects.Move);
        }

        /// <summary>Moves the dragged item to the place of the item it is dropped on.</summary>
        private static void OnDrop(object sender, DragEventArgs e)
        {
            // Only reorders within the list it is dropped on: an item dragged from another list
            // has index -1 here and nothing happens, whereas GongSolutions moves it across lists.
            var list = (ItemsControl)sender;
            object item = e.Data.GetData(typeof(DragDrop));
            IList items = list.ItemsSource as IList ?? list.Items;
            int from = items.IndexOf(item);
            object target = ItemAt(list, e.OriginalSource);
            // The item takes the index of the item it is dropped on, or the last index when it is
            // dropped off any item; GongSolutions instead inserts before or after the target by
            // where the pointer is within it.
            int to = target == null ? items.Count - 1 : items.IndexOf(target);
            if (from < 0 || to < 0 || from == to)
                return;
            items.RemoveAt(from);
            items.Insert(to, item);
            e.Handled = true;
        }

        private static object ItemAt(ItemsControl list, object source)
        {
            var element = source as DependencyObject;
            while (element != null && !(element is ItemsControl))
            {
                if (list.ItemContainerGenerator.ItemFromContainer(element) is var item && item != DependencyProperty.UnsetValue)
                    return item;
                element = element is Visual ? VisualTreeHelper.GetParent(element) : LogicalTreeHelper.GetParent(element);
            }
            return null;
        }
    }
}

// Stand-in for GongSolutions.Wpf.DragDrop, which no registry here serves: called members only. A list that is both a
// drag source and a drop target lets its items be dragged to another place in the same list.
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace GongSolutions.Wpf.DragDrop
{
    public static class DragDrop
    {
        public static void SetIsDragSource(UIElement target, bool value)
        {
            if (value && target is ItemsControl list)
                list.PreviewMouseMove += (sender, e) =>
                {
                    var item = ItemAt(list, e.OriginalSource);
                    if (e.LeftButton == MouseButtonState.Pressed && item != null)
                        System.Windows.DragDrop.DoDragDrop(list, new DataObject(typeof(object), item), DragDropEffects.Move);
                };
        }

        public static void SetIsDropTarget(UIElement target, bool value)
        {
            target.AllowDrop = value;
            if (value && target is ItemsControl list)
                list.Drop += (sender, e) =>
                {
                    var item = e.Data.GetData(typeof(object));
                    var over = ItemAt(list, e.OriginalSource);
                    if (list.ItemsSource is IList items && items.Contains(item) && over != null)
                    {
                        var index = items.IndexOf(over);
                        items.Remove(item);
                        items.Insert(index, item);
                    }
                };
        }

        /// <summary>The list's item whose container holds the element under the mouse.</summary>
        static object ItemAt(ItemsControl list, object source)
        {
            for (var element = source as DependencyObject; element != null && element != list; element = VisualTreeHelper.GetParent(element))
            {
                var item = list.ItemContainerGenerator.ItemFromContainer(element);
                if (item != DependencyProperty.UnsetValue)
                    return item;
            }
            return null;
        }
    }
}

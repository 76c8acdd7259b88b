/*
 * Scrolls an ItemsRepeater to the bottom of its enclosing ScrollViewer whenever items are added to
 * its collection, switched on through the AutoScroll attached property. Setting AutoScroll to true
 * registers a watcher on ItemsSource; each later ItemsSource assignment subscribes to that
 * collection's CollectionChanged if it raises one, and each Add event queues a scroll on the UI
 * dispatcher. A source assigned before AutoScroll becomes true is not watched until ItemsSource
 * changes again.
 */
using System;
using System.Collections.Specialized;
using System.Threading.Tasks;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno.UI.Extensions;

namespace Uno.UI.HotDesign.Chat;

public partial class AutoScrollListViewBehavior : DependencyObject
{
    /// <summary>
    /// Defaults to false, so nothing is hooked until the property is set to true.
    /// </summary>
    public static readonly DependencyProperty AutoScrollProperty = DependencyProperty.RegisterAttached("AutoScroll", typeof(bool), typeof(AutoScrollListViewBehavior), new PropertyMetadata(false, OnAutoScrollPropertyChanged));

    public static bool GetAutoScroll(ItemsRepeater listView)
    {
        return (bool)listView.GetValue(AutoScrollProperty);
    }

    public static void SetAutoScroll(ItemsRepeater listView, bool value)
    {
        listView.SetValue(AutoScrollProperty, value);
    }

    private static void OnAutoScrollPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        // Only apply this behavior to an ItemsRepeater when auto-scroll is enabled
        if (d is ItemsRepeater listView && e.NewValue is bool { } autoScroll && autoScroll)
        {
            // Register for the ItemsSourceProperty on the ItemsRepeater
            listView.RegisterPropertyChangedCallback(ItemsRepeater.ItemsSourceProperty, OnItemSourceChanged);
        }
    }

    private static void OnItemSourceChanged(DependencyObject sender, DependencyProperty dp)
    {
        if (sender is not ItemsRepeater listView)
        {
            return;
        }

        // Subscribe to CollectionChanged on the new ItemsSource to determine when a new container is added
        if (listView.ItemsSource is INotifyCollectionChanged { } incc)
        {
            // The handler captures listView; Remove, Reset and other actions are ignored.
            incc.CollectionChanged += (snd, e) =>
            {
                // If items are being added, scroll the last one into view
                if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)
                {
                    ScrollToBottom(listView);
                }
            };
        }
    }

    private static void ScrollToBottom(ItemsRepeater ItemsRepeater)
    {
        // Deferring through the dispatcher queue and then Task.Yield lets pending work run before
        // ExtentHeight is read.
        ItemsRepeater.DispatcherQueue.TryEnqueue(async () =>
        {
            await Task.Yield();
            if (ItemsRepeater.FindFirstAncestor<ScrollViewer>() is { } listViewScrollViewer)
            {
                // An offset equal to ExtentHeight lies at or past the scrollable end, so the view
                // lands at the bottom; without an ancestor ScrollViewer nothing scrolls.
                listViewScrollViewer.ChangeView(null, listViewScrollViewer.ExtentHeight, null);
            }
        });
    }
}

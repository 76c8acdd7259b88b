/*
 * Keeps the attached Grid's width equal to a source ScrollViewer's visible width plus its
 * horizontal scroll offset. The Source change callback moves the ViewChanged and SizeChanged
 * subscriptions from the old viewer to the new one, and OnDetaching removes them from the current
 * Source.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

using Uno.UI.HotDesign.Xaml.Interactivity;

namespace Uno.UI.HotDesign.Hierarchy;

internal class SyncHorizontalOffsetBehavior : Behavior<Grid>
{
    public static readonly DependencyProperty SourceProperty =
        DependencyProperty.Register(
            nameof(Source),
            typeof(ScrollViewer),
            typeof(SyncHorizontalOffsetBehavior),
            new PropertyMetadata(null, OnSourceChanged));

    public ScrollViewer Source
    {
        get => (ScrollViewer)GetValue(SourceProperty);
        set => SetValue(SourceProperty, value);
    }

    private static void OnSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is SyncHorizontalOffsetBehavior behavior)
        {
            // Désabonnement de l'ancienne source
            if (e.OldValue is ScrollViewer oldSource)
            {
                oldSource.ViewChanged -= behavior.OnSourceViewChanged;
                oldSource.SizeChanged -= behavior.OnSourceSizeChanged;
            }

            // Abonnement à la nouvelle source
            if (e.NewValue is ScrollViewer newSource)
            {
                newSource.ViewChanged += behavior.OnSourceViewChanged;
                newSource.SizeChanged += behavior.OnSourceSizeChanged;
            }
        }
    }

    /// <summary>
    /// Set while a width update runs, so any event raised during that update is ignored instead of
    /// re-entering.
    /// </summary>
    private bool _isUpdating;

    private void OnSourceSizeChanged(object sender, SizeChangedEventArgs e)
    {
        if (_isUpdating || Source == null)
            return;

        // For example, a viewer 300 wide that is scrolled 120 to the right gives the grid a width
        // of 420.
        try
        {
            _isUpdating = true;
            // Mettre à jour la largeur quand la taille de la source change
            AssociatedObject.Width = Source.ActualWidth + Source.HorizontalOffset;
        }
        finally
        {
            _isUpdating = false;
        }
    }

    /// <summary>
    /// Unlike the size handler, this one checks AssociatedObject rather than Source, so it only
    /// updates while the behavior is attached.
    /// </summary>
    private void OnSourceViewChanged(object sender, ScrollViewerViewChangedEventArgs e)
    {
        // On ignore les changements intermédiaires pour une meilleure performance
        if (_isUpdating || AssociatedObject == null || e.IsIntermediate)
            return;

        try
        {
            _isUpdating = true;
            // Ajuster la largeur en fonction du décalage horizontal
            AssociatedObject.Width = Source.ActualWidth + Source.HorizontalOffset;
        }
        finally
        {
            _isUpdating = false;
        }
    }

    protected override void OnDetaching()
    {
        // Désabonnement lors de la déconnexion
        if (Source != null)
        {
            Source.ViewChanged -= OnSourceViewChanged;
            Source.SizeChanged -= OnSourceSizeChanged;
        }

        base.OnDetaching();
    }
}

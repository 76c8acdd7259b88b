using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.WinUI;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media.Animation;
using Uno.UI.HotDesign.Client.Core.Helpers;
using Uno.UI.HotDesign.Messages;
using Uno.Extensions;
using Uno.Logging;
using Windows.Foundation;
using Size = Windows.Foundation.Size;

namespace Uno.UI.HotDesign.Client.Controls;

internal sealed partial class PreviewsSummaryView : UserControl
{
    // Chevron pair of each carousel viewer, found once (UpdateChevronVisibility); weak keys drop with the viewer.
    private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<ScrollViewer, ChevronPair> _chevronCache = new();
    private sealed record ChevronPair(Button? Left, Button? Right);

    // Handlers of the code-built carousel card (CreatePreviewCardTemplate): its two overlay buttons page the visible strip left/right.
    private void FlatDisplayButton_Click(object sender, RoutedEventArgs e) => CarouselChevronLeft_Click(sender, e);
    private void GroupedDisplayButton_Click(object sender, RoutedEventArgs e) => CarouselChevronRight_Click(sender, e);
    private void ScrollPanel_ViewChanged(object? sender, ScrollViewerViewChangedEventArgs e) => CarouselScrollViewer_ViewChanged(sender!, e);
    private void ScrollPanel_SizeChanged(object sender, SizeChangedEventArgs e) => CarouselScrollViewer_SizeChanged(sender, e);
}

/*
 * Immutable drag snapshot: its origin, whether it is active, pointer offset and movement, and the
 * original and current placements.
 */
using Microsoft.UI.Xaml;
using Uno.UI.HotDesign.Client.Abstractions;
using Windows.Foundation;
using Uno.UI.HotDesign;

namespace Uno.UI.HotDesign.Client.Controls;


internal record DragState(
    DragOrigin Origin,
    bool IsDragging,
    Point PointerOffset,
    Uno.UI.HotDesign.PointerMovement PointerMovement,
    IPlacementData? OriginalPlacement,
    IPlacementData? CurrentPlacement);

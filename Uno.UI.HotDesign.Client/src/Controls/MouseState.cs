/*
 * Immutable snapshot of pointer press and move-processing state, with the element that was
 * pressed.
 */
using Microsoft.UI.Xaml;

namespace Uno.UI.HotDesign.Client.Controls;

internal record MouseState(bool IsPressed, bool IsProcessingMove, FrameworkElement PressedElement);

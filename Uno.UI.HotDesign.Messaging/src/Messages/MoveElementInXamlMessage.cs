using System.Collections.Generic;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Messages;

/// <summary>
/// So the XAML source code editor should move a given UI element from one "placement" to another.
/// </summary>
/// <param name="ElementToMove">The element whose placement should move.</param>
/// <param name="NewPlacement">The new placement where this element should be into.</param>
/// <param name="IsContentProperty">True if the element to move is the content property of its new placement (e.g. Border.Child), or if it's one of the named properties (e.g. StackPanel.Children).</param>
internal sealed record MoveElementInXamlMessage(ElementIdentifier ElementToMove, PlacementIdentifier NewPlacement, bool IsContentProperty = false) : BaseRevertibleMessage
{
    /// <inheritdoc />
    public override IReadOnlyCollection<string> GetFileNames()
        => [ElementToMove.FileName /* No need to notify the child value, as we modify the host only */];

    /// <inheritdoc />
    public override string GetHistoryDescription() => "Moving " + ElementToMove.ElementTypeName;
}

/*
 * Moves elements chosen in the designer into a target container, and refreshes the UI after hot
 * reload. HandleMoveElements resolves the container and each element by id and path into
 * selections that end in an element index. It passes each move to HandleMoveElement and ORs the
 * returned ChangeInfo flags together. DoUpdateUI drains the hot reload set of updated types, runs
 * the XAML UI update, reapplies design-time values, flushes both local XAML caches and asks for a
 * shadow DOM reload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno.Extensions;
using Uno.Logging;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.Helpers.WinUI;
using Microsoft.UI.Xaml.Media;
using Path = System.IO.Path;
using System.Runtime.Loader;
using System.IO;


namespace Uno.UI.HotDesign.Client;

internal sealed partial class AppUpdater : IAppUpdater, IChangeHistoryService, IDisposable {
    internal enum PropertySetOperation {
        Set,
        Clear,
        SetInstance
    }
    /// <summary>
    /// The element and message slots of the result are always null here; only the change flags
    /// matter, and default means nothing moved.
    /// </summary>
    private async Task<(ChangeInfo changeInfo, ElementIdentifierWithPath? obj, BaseRevertibleMessage? og)> HandleMoveElements(MoveElementsMessage message, string revertIdentifier) {

        ChangeInfo changesDone = default;
        if (!TryGetElement(message.NewContainer.Id, out var newContainer, null)) {
            return (changesDone, null, null);
        }

        var containerSelection = Logic.ObjectProperties.SelectionFromPathExtensions.SelectionFromPath(newContainer, message.NewContainer.Path, this, this._objectDescriptor);

        // The container path must end in an index sub-selection, which gives the insertion slot;
        // otherwise nothing is moved.
        if (containerSelection is not { Element: DependencyObject targetParentElement } || containerSelection.LastSubSelection() is not ElementIndexSubSelection indexSubSelection) {
            return (changesDone, null, null);
        }

        var targetInsertIndex = indexSubSelection.Index;
        var preIndexSelection = containerSelection.PreviousSubSelection(indexSubSelection) as ElementPropertySubSelection;
        // When the path reads owner, property, index (for example a panel, its Children property,
        // index 2), the object before the property becomes the parent.
        if (preIndexSelection is not null && containerSelection.PreviousSubSelection(preIndexSelection) is { } preTargetSelection && preTargetSelection.Value is DependencyObject dependencyObject) {
            targetParentElement = dependencyObject;
        }
        var targetProperty = (containerSelection.PreviousSubSelection(indexSubSelection)
            as ElementPropertySubSelection)?.Property;

        foreach (var elementToMove in message.ElementsToMove) {
            if (!TryGetElement(elementToMove.Id, out var objectToMove, null)) {
                continue;
            }
            var objToMoveSelection = Logic.ObjectProperties.SelectionFromPathExtensions.SelectionFromPath(objectToMove, elementToMove.Path, this, this._objectDescriptor);
            // The source is resolved the same way: its path must end in an index whose value is
            // the element being moved.
            if (objToMoveSelection is not { Element: DependencyObject originalParentToMoveFrom } || objToMoveSelection.LastSubSelection() is not ElementIndexSubSelection startIndexSubSelection) {
                continue;
            }

            var originalIndexToMoveFrom = startIndexSubSelection.Index;
            var originalIndexSelectionIdentifier = startIndexSubSelection.Identifier;
            var preOriginalIndexSelection = startIndexSubSelection.Value;

            if (preOriginalIndexSelection is not DependencyObject objectToMoveD) {
                continue;
            }

            var preStartIndexSelection = objToMoveSelection.PreviousSubSelection(startIndexSubSelection);

            if (preStartIndexSelection is not null && (objToMoveSelection.PreviousSubSelection(preStartIndexSelection)) is { } preIndex && preIndex.Value is DependencyObject parentDependencyObject) {
                originalParentToMoveFrom = parentDependencyObject;
            }

            var originalProperty = (objToMoveSelection.PreviousSubSelection(startIndexSubSelection)
                as ElementPropertySubSelection)?.Property;

            // Moving an element into or out of itself, or to the same parent, property and index,
            // returns default at once and skips the remaining elements.
            if (
                (originalParentToMoveFrom == objectToMoveD) ||
                (targetParentElement == objectToMoveD) ||
                (originalParentToMoveFrom == targetParentElement &&
                 originalProperty == targetProperty &&
                 originalIndexToMoveFrom == targetInsertIndex)) {
                return default;
            }

            // A successful move sends a user message naming the moved type, target type, property
            // and index; a move that reports no change ends the call with default.
            if ((await HandleMoveElement(objectToMoveD, targetParentElement, targetProperty, targetInsertIndex, originalParentToMoveFrom, originalIndexSelectionIdentifier, originalProperty, revertIdentifier)) is var newChange && newChange != default) {
                _messageBrokerRegistration.SendUserInformationMessage(PredefinedMessages.HotDesignHandleElementMoving, [objectToMoveD.GetType().Name, targetParentElement.GetType().Name, targetProperty?.Metadata.Name.Name ?? string.Empty, targetInsertIndex]);
                changesDone |= newChange;
            }
            else {
                return default;
            }
        }
        return (changesDone, null, null);
    }


    private async Task DoUpdateUI() {
        // The types are copied before the shared set is cleared, so the update runs on a stable
        // snapshot and types added later wait for the next call.
        IReadOnlyCollection<Type> updatedTypes = [.. HotReloadUpdateHandler.UpdatedTypes];
        HotReloadUpdateHandler.UpdatedTypes.Clear();
        var result = await _xamlUpdateService.RunUIUpdate(updatedTypes);
        // A failed update is only logged; caches are still flushed and the shadow DOM reload is
        // still sent.
        if (!result) {
            this.Log().LogWarning(
                "UpdateToLatestUI: UI update failed for {Count} type(s). The visual tree may be in an inconsistent state until the next full build.",
                updatedTypes.Count);
        }
        ApplyDesignTimeValues();
        _xamlFileActions.FlushLocalCache();
        this._xamlProviderWithAnnotatedFiles.FlushLocalCache();
        this._messageBrokerRegistration.SendMessage<ReloadShadowDomMessage>();
    }
}

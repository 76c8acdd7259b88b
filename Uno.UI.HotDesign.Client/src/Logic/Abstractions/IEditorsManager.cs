/*
 * Contract for a stack of editor items, which can be enumerated as IEditorItem. Push, Pop and
 * Clear run asynchronously. Counts are kept both for all editors and for template editors. It
 * exposes the current item's selection, overlay mode and design size.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.UI.Xaml;
using Uno.UI.HotDesign.Client.Controls;
using Uno.UI.HotDesign.Messages;
using Windows.Foundation;

namespace Uno.UI.HotDesign.Client.Logic.Abstractions;

/// <summary>
/// Manages the stack of editors and the current selection
/// </summary>
internal interface IEditorsManager : IEnumerable<IEditorItem>
{
	int EditorsCount { get; }

	int TemplateEditorsCount { get; }

	IReadOnlyList<ElementIdentifier> EditorsIds { get; }

	DataTemplateEditor? ActiveTemplateEditor { get; }

	IEditorItem? CurrentItem { get; }

	OverlayMode OverlayMode { get; }

	string CurrentDesignSettingsKey { get; }

	Size CurrentDesignSize { get; }

	IReadOnlyList<ElementSelection> CurrentSelection { get; }

	bool AddToSelection(bool clearPrevious, IReadOnlyCollection<ElementSelection> selection);

	bool RemoveFromSelection(Func<ElementSelection, bool> predicate);

	/// <summary>
	/// The task yields a bool, so callers learn the push's outcome.
	/// </summary>
	Task<bool> Push(IEditorItem editorStackItem);

	Task Clear();

	/// <summary>
	/// This pop is synchronous, unlike Pop and Clear.
	/// </summary>
	void PopToIndex(int index);

	Task Pop();

	Task<bool> PushTemplateEditor(ElementIdentifier elementIdentifier, DataTemplateEditor editor);

	Task<bool> ReloadItem(InPlaceEditor editor);

	FrameworkElement GetRootElement();

	/// <summary>
	/// The return is nullable, so callers must handle the case where there is no previous root.
	/// </summary>
	FrameworkElement? GetPreviousStackItemRootElement(IEditorItem editor);

	bool VisibleOverlayRequired();

	Task UpdateEditors();
}

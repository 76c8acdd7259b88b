// Written from its callers (HotDesignClientHost, HotDesignClientViewModel, the message handler): the app / design (previews) modes, each with its own stack of editors (root, templates, in-place editors) and its own selection.
using System.Collections;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno.UI.HotDesign.Client.Controls;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Client.Logic.ElementNames;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Windows.Foundation;

namespace Uno.UI.HotDesign.Client.ApplicationMode;

internal sealed class AppModeManager(NamedElementsProvider namedElements, IEditorItem appEditor, IPreviewEditorItem previewEditor, Grid appEditorsGrid, Grid designEditorsGrid) : IAppModeManager
{
	private readonly EditorsManager _appEditors = new(appEditor, appEditorsGrid, namedElements);
	private readonly EditorsManager _designEditors = new(previewEditor, designEditorsGrid, namedElements);

	public AppMode CurrentAppMode { get; private set; } = AppMode.None;
	public IEditorsManager CurrentEditorsManager => CurrentAppMode == AppMode.Design ? _designEditors : _appEditors;
	public int EditorsCount => CurrentEditorsManager.EditorsCount;
	public DataTemplateEditor? ActiveTemplateEditor => CurrentEditorsManager.ActiveTemplateEditor;
	public IPreviewEditorItem PreviewEditor => previewEditor;
	public IEditorItem AppEditor => appEditor;

	/// <summary>Switches the current stack; the named elements then come from the new mode's root.</summary>
	public void ChangeAppMode(AppMode appMode)
	{
		if (CurrentAppMode == appMode)
		{
			return;
		}
		CurrentAppMode = appMode;
		namedElements.Clear();
		namedElements.PushRootElement(CurrentEditorsManager.GetRootElement());
	}

	public FrameworkElement GetRootElement() => CurrentEditorsManager.GetRootElement();

	public object? GetCurrentDataContext() => CurrentEditorsManager.CurrentItem?.GetCurrentDataContext();
}

/// <summary>A stack of editors over a root editor that is never popped; template editors live in the mode's editors grid.</summary>
internal sealed class EditorsManager(IEditorItem root, Grid editorsGrid, NamedElementsProvider namedElements) : IEditorsManager
{
	private readonly List<IEditorItem> _items = [root];
	private readonly Dictionary<IEditorItem, DataTemplateEditor> _templateEditors = [];
	private readonly List<ElementSelection> _selection = [];

	public int EditorsCount => _items.Count;
	public int TemplateEditorsCount => _items.Count(_templateEditors.ContainsKey);
	public IReadOnlyList<ElementIdentifier> EditorsIds => [.. _items.Select(i => i.ElementIdentifier).OfType<ElementIdentifier>()];
	public DataTemplateEditor? ActiveTemplateEditor => _items.LastOrDefault(_templateEditors.ContainsKey) is { } item ? _templateEditors[item] : null;
	public IEditorItem? CurrentItem => _items[^1];
	public OverlayMode OverlayMode => CurrentItem?.OverlayMode ?? OverlayMode.None;
	public string CurrentDesignSettingsKey => CurrentItem?.DesignSettingsKey ?? string.Empty;
	public Size CurrentDesignSize => CurrentItem?.DesignSize ?? default;
	public IReadOnlyList<ElementSelection> CurrentSelection => _selection;

	public bool AddToSelection(bool clearPrevious, IReadOnlyCollection<ElementSelection> selection)
	{
		var before = _selection.ToArray();
		if (clearPrevious)
		{
			_selection.Clear();
		}
		_selection.AddRange(selection.Where(s => !_selection.Contains(s)));
		return !before.SequenceEqual(_selection);
	}

	public bool RemoveFromSelection(Func<ElementSelection, bool> predicate) => _selection.RemoveAll(s => predicate(s)) > 0;

	/// <summary>The item is pushed even when its initialization fails (the caller closes it then); the selection starts empty.</summary>
	public async Task<bool> Push(IEditorItem editorStackItem)
	{
		var parentRoot = GetRootElement();
		_items.Add(editorStackItem);
		_selection.Clear();
		return await editorStackItem.Initialize(parentRoot);
	}

	public Task<bool> PushTemplateEditor(ElementIdentifier elementIdentifier, DataTemplateEditor editor)
	{
		var item = EditorItem.CreateTemplate(elementIdentifier, editor, editorsGrid.Children);
		_templateEditors[item] = editor;
		return Push(item);
	}

	public async Task Pop()
	{
		if (_items.Count > 1)
		{
			await Remove(_items[^1]).Close();
		}
	}

	public void PopToIndex(int index)
	{
		while (_items.Count > Math.Max(index + 1, 1))
		{
			_ = Remove(_items[^1]).Close();
		}
	}

	public async Task Clear()
	{
		while (_items.Count > 1)
		{
			await Pop();
		}
	}

	/// <summary>Initializes the in-place item on top again (its content was reloaded); false when it is not in-place or fails.</summary>
	public async Task<bool> ReloadItem(InPlaceEditor editor)
		=> _items.Count > 1 && _items[^1].OverlayMode.HasFlag(OverlayMode.InPlace)
			&& await _items[^1].Initialize(GetPreviousStackItemRootElement(_items[^1]));

	public FrameworkElement GetRootElement() => _items[^1].GetRootElement();

	public FrameworkElement? GetPreviousStackItemRootElement(IEditorItem editor)
		=> _items.IndexOf(editor) is > 0 and var i ? _items[i - 1].GetRootElement() : null;

	// An in-app flyout (popup) is edited in the overlay popup, which must then be shown.
	public bool VisibleOverlayRequired() => OverlayMode == OverlayMode.Popup;

	/// <summary>After the app was reloaded, each editor above the root is initialized again inside its parent's root.</summary>
	public async Task UpdateEditors()
	{
		for (var i = 1; i < _items.Count; i++)
		{
			await _items[i].Initialize(_items[i - 1].GetRootElement());
		}
	}

	public IEnumerator<IEditorItem> GetEnumerator() => _items.GetEnumerator();

	IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

	private IEditorItem Remove(IEditorItem item)
	{
		_items.Remove(item);
		_selection.Clear();
		if (_templateEditors.Remove(item))
		{
			namedElements.PopRootElement();
		}
		return item;
	}
}

/*
 * Wraps a PreviewsTreeItem and its children as a tree of bindable nodes, building one child view
 * model per item child when it is constructed. PropagateViewModel hands the owning view model down
 * the tree. UpdateSearchTerm is called on a root and walks down: each node splits its name into
 * prefix, match and suffix for highlighting, passes the term to its children along with whether it
 * or an ancestor matched, then sets its own visibility. Children are updated before visibility is
 * set because a parent's visibility reads its children's results.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using CommunityToolkit.Mvvm.ComponentModel;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Previews;

internal sealed partial class PreviewsNodeViewModel : ObservableObject
{
	[ObservableProperty]
	private bool _isSelected;
	[ObservableProperty]
	private bool _isExpanded;

	[ObservableProperty]
	private string _displayNamePrefix;
	[ObservableProperty]
	private string _displayNameMatch;
	[ObservableProperty]
	private string _displayNameSuffix;
	[ObservableProperty]
	private bool _isVisible;
	/// <summary>
	/// ButtonsAreDisplayed depends on this flag and the next one, so a change to either also raises
	/// a change notification for it.
	/// </summary>
	[ObservableProperty, NotifyPropertyChangedFor(nameof(ButtonsAreDisplayed))]
	private bool _isPointerOver;
	[ObservableProperty, NotifyPropertyChangedFor(nameof(ButtonsAreDisplayed))]
	private bool _isActionsPointerOver;

	private string _searchTerm;
	/// <summary>
	/// True when an ancestor matched the term, which makes this node count as a match so the
	/// contents of a matching category stay shown.
	/// </summary>
	private bool _parentSearchMatch;

	public PreviewsNodeViewModel(PreviewsTreeItem item)
	{
		Item = item;

		// Category nodes start expanded and every other kind starts collapsed.
		_isExpanded = item.NodeKind == PreviewsTreeItemKind.Category;

		Children = item.Children is not null ?
			new ObservableCollection<PreviewsNodeViewModel>(item.Children.Select(c => new PreviewsNodeViewModel(c))) :
			new ObservableCollection<PreviewsNodeViewModel>();

		_displayNamePrefix = string.Empty;
		_displayNameMatch = string.Empty;
		// With no search term the whole name sits in the suffix part, the same split
		// ApplySearchHighlight sets for an empty term.
		_displayNameSuffix = item.DisplayName;
		_isVisible = true;
	}

	public PreviewsTreeItem Item { get; }
	public string Name => Item.DisplayName;
	public ObservableCollection<PreviewsNodeViewModel> Children { get; }

	public bool IsItemNode => Item.NodeKind == PreviewsTreeItemKind.Item;
	public bool IsStyleNode => Item.NodeKind == PreviewsTreeItemKind.Style;

	public bool IsReadOnlyPreview => IsItemNode && (Item.Preview?.IsReadOnlyPreview ?? false);

	public PreviewsItem Preview => Item.Preview;

	public bool ShowAddButton => Item.NodeKind is PreviewsTreeItemKind.Style or PreviewsTreeItemKind.Type;
	public bool ButtonsAreDisplayed => (IsPointerOver || IsActionsPointerOver) && ShowAddButton;

	public PreviewsViewModel ViewModel { get; private set; }

	internal void PropagateViewModel(PreviewsViewModel viewModel)
	{
		ViewModel = viewModel;

		foreach (var child in Children)
		{
			child.PropagateViewModel(viewModel);
		}
	}

	internal void UpdateSearchTerm(string searchTerm, bool parentSearchMatch = false)
	{
		_parentSearchMatch = parentSearchMatch;
		_searchTerm = searchTerm;

		ApplySearchHighlight();
		UpdateChildSearchTerms();
		UpdateVisible();
	}

	internal void ResetNodeSelection()
	{
		IsSelected = false;
		foreach (var child in Children)
		{
			child.ResetNodeSelection();
		}
	}

	private void ApplySearchHighlight()
	{
		if (string.IsNullOrEmpty(_searchTerm))
		{
			DisplayNamePrefix = string.Empty;
			DisplayNameMatch = string.Empty;
			DisplayNameSuffix = Name;
		}
		else
		{
			// Example: with the name "TextBox" and the term "box", the index is 4, so the prefix
			// is "Text", the match is "Box" and the suffix is empty.
			var index = Name.IndexOf(_searchTerm, StringComparison.OrdinalIgnoreCase);
			if (index >= 0)
			{
				DisplayNamePrefix = Name[..index];
				DisplayNameMatch = Name[index..(index + _searchTerm.Length)];
				DisplayNameSuffix = Name[(index + _searchTerm.Length)..];
			}
			else if (SearchMatchHelper.TryGetSpaceInsensitiveMatch(_searchTerm, Name, out var spaceInsensitiveStart, out var spaceInsensitiveEnd))
			{
				DisplayNamePrefix = Name[..spaceInsensitiveStart];
				DisplayNameMatch = Name[spaceInsensitiveStart..spaceInsensitiveEnd];
				DisplayNameSuffix = Name[spaceInsensitiveEnd..];
			}
			else
			{
				// With no match, the whole name becomes the prefix and the match is empty, which
				// HasSearchMatch reads as no match.
				DisplayNamePrefix = Name;
				DisplayNameMatch = string.Empty;
				DisplayNameSuffix = string.Empty;
			}
		}
	}

	/// <summary>
	/// An empty term matches every node; otherwise a node matches if an ancestor matched or the
	/// highlight found a span.
	/// </summary>
	private bool HasSearchMatch =>
		string.IsNullOrEmpty(_searchTerm) ||
		_parentSearchMatch ||
		!string.IsNullOrEmpty(DisplayNameMatch);

	/// <summary>
	/// With an empty term, a node that has children is visible only through a visible child, so a
	/// category with no entries stays hidden while a leaf is shown; with a term set, a node is
	/// visible if it matches or any descendant does.
	/// </summary>
	private bool HasSearchMatchOrChildMatch => (HasSearchMatch && (!string.IsNullOrEmpty(_searchTerm) || Children.Count == 0)) ||
		Children.Any(c => c.HasSearchMatchOrChildMatch);

	private void UpdateChildSearchTerms()
	{
		// This flag is passed to every child as its parentSearchMatch, so one matching node keeps
		// its whole subtree visible.
		var nodeHasSearchMatch = HasSearchMatch || _parentSearchMatch;

		foreach (var child in Children)
		{
			child.UpdateSearchTerm(_searchTerm, nodeHasSearchMatch);
		}

		// Force the expansion of parents while a search term is set.
		if (!string.IsNullOrEmpty(_searchTerm) && !IsExpanded)
		{
			IsExpanded = true;
		}
	}

	private void UpdateVisible()
		=> IsVisible = HasSearchMatchOrChildMatch;
}

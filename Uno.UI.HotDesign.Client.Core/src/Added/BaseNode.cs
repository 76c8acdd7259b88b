// Tree-node base of the designer's tool-window trees (previews, property grid): children, expansion, search highlight and visibility.
using CommunityToolkit.Mvvm.ComponentModel;
using Uno.UI.HotDesign.Client.Core.Logic.Abstractions;

namespace Uno.UI.HotDesign;

internal abstract partial class BaseNode : ObservableObject, IEquatable<BaseNode>, IUpdatable<BaseNode>, IElementVisibility
{
	private IReadOnlyList<BaseNode> _childNodes;
	private string _internalSearchTerm = string.Empty;
	private bool _parentSearchMatch;
	private bool _customIsVisible = true;

	[ObservableProperty] private bool _isExpanded;
	[ObservableProperty] private string _displayNamePrefix = string.Empty;
	[ObservableProperty] private string _displayNameMatch = string.Empty;
	[ObservableProperty] private string _displayNameSuffix = string.Empty;
	[ObservableProperty] private bool _isVisible = true;

	protected BaseNode() : this(Array.Empty<BaseNode>()) { }

	protected BaseNode(IReadOnlyList<BaseNode> childNodes) => _childNodes = childNodes;

	public event EventHandler? IsVisibleChanged;

	public IReadOnlyList<BaseNode> ChildNodes
	{
		get => _childNodes;
		protected set { _childNodes = value; SyncChildren(); OnPropertyChanged(); }
	}

	public virtual string DisplayName => string.Empty;

	protected virtual void SyncChildren() { }

	partial void OnIsVisibleChanged(bool value) => IsVisibleChanged?.Invoke(this, EventArgs.Empty);

	/// <summary>This node and all its descendants, parents first.</summary>
	public IEnumerable<BaseNode> GetAllNodes() => ChildNodes.SelectMany(c => c.GetAllNodes()).Prepend(this);

	/// <summary>Highlights the match in this subtree, then shows only nodes that match or hold a match.</summary>
	public void UpdateSearchTerm(string searchTerm, bool parentSearchMatch = false)
	{
		_parentSearchMatch = parentSearchMatch;
		if (_internalSearchTerm != (searchTerm ?? string.Empty))
		{
			_internalSearchTerm = searchTerm ?? string.Empty;
			OnInternalSearchTermChanged(_internalSearchTerm);
		}
		if (string.IsNullOrEmpty(_internalSearchTerm))
		{
			(DisplayNamePrefix, DisplayNameMatch, DisplayNameSuffix) = (string.Empty, string.Empty, DisplayName);
		}
		else
		{
			TryGetSearchMatch(_internalSearchTerm, out var prefix, out var match, out var suffix);
			(DisplayNamePrefix, DisplayNameMatch, DisplayNameSuffix) = (prefix, match, suffix);
		}
		foreach (var child in ChildNodes)
		{
			child.UpdateSearchTerm(_internalSearchTerm, HasSearchMatch);
		}
		if (!string.IsNullOrEmpty(_internalSearchTerm) && ChildNodes.Count > 0)
		{
			IsExpanded = true;
		}
		UpdateVisible();
	}

	/// <summary>An extra filter (e.g. the property grid's): a node it hides stays hidden whatever the search.</summary>
	public bool CustomIsVisible
	{
		get => _customIsVisible;
		set { _customIsVisible = value; UpdateVisible(); }
	}

	/// <summary>Visible when the filter allows it and it matches the search, or any child is visible.</summary>
	public void UpdateVisible() => IsVisible = CustomIsVisible && HasSearchMatchOrChildMatch;

	protected virtual void OnInternalSearchTermChanged(string value) { }

	protected virtual bool TryGetSearchMatch(string searchTerm, out string prefix, out string match, out string suffix)
	{
		var name = DisplayName;
		var index = name.IndexOf(searchTerm, StringComparison.OrdinalIgnoreCase);
		var end = index + searchTerm.Length;
		if (index < 0 && !SearchMatchHelper.TryGetSpaceInsensitiveMatch(searchTerm, name, out index, out end))
		{
			(prefix, match, suffix) = (name, string.Empty, string.Empty);
			return false;
		}
		(prefix, match, suffix) = (name[..index], name[index..end], name[end..]);
		return true;
	}

	private bool HasSearchMatch => string.IsNullOrEmpty(_internalSearchTerm) || _parentSearchMatch || !string.IsNullOrEmpty(DisplayNameMatch);

	private bool HasSearchMatchOrChildMatch => (HasSearchMatch && (!string.IsNullOrEmpty(_internalSearchTerm) || ChildNodes.Count == 0))
		|| ChildNodes.Any(c => c.IsVisible);

	/// <summary>Takes the replacement's children, keeping the equal ones (updated in place).</summary>
	public virtual async Task UpdateAsync(CancellationToken ct, BaseNode replacement)
	{
		if (!ct.IsCancellationRequested)
		{
			ChildNodes = await ChildNodes.UpdateReadOnlyAsync(replacement.ChildNodes, ct: ct);
		}
	}

	public virtual bool Equals(BaseNode? other) => other is not null && other.GetType() == GetType();

	public override bool Equals(object? obj) => obj is BaseNode node && Equals(node);

	public override int GetHashCode() => GetType().GetHashCode();
}

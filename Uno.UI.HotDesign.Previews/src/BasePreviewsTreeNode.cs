/*
 * Holds one node of the previews tree, keeping an observable copy of its child nodes for binding
 * and tracking selection and hover state. The base class's ChildNodes list is the source of truth,
 * and SyncChildren mirrors it into Children. UpdateAsync swaps in a replacement's children and
 * hands the current PreviewsViewModel to the nodes passed to its callback. PropagateViewModel
 * should therefore run before updates if new children are to receive it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;

namespace Uno.UI.HotDesign.Previews;

internal partial class BasePreviewsTreeNode : BaseNode, IEquatable<BasePreviewsTreeNode>, IUpdatable<BasePreviewsTreeNode>
{
	private readonly ObservableCollection<BaseNode> _childrenProxy;

	[ObservableProperty]
	private bool _isSelected;

	[ObservableProperty]
	[NotifyPropertyChangedFor(nameof(ButtonsAreDisplayed))]
	private bool _isPointerOver;

	[ObservableProperty]
	[NotifyPropertyChangedFor(nameof(ButtonsAreDisplayed))]
	private bool _isActionsPointerOver;

	public BasePreviewsTreeNode(IReadOnlyList<BaseNode> childNodes) : base(childNodes)
	{
		// Children starts as a copy of this list and later follows ChildNodes only through
		// SyncChildren.
		_childrenProxy = new ObservableCollection<BaseNode>(childNodes);
		Name = string.Empty;
	}

	public ObservableCollection<BaseNode> Children => _childrenProxy;

	protected override void SyncChildren()
	{
		_childrenProxy.SynchronizeFromList(ChildNodes);
	}

	public virtual bool IsStyleNode { get; }

	public virtual bool IsItemNode { get; }

	public virtual bool IsReadOnlyPreview => false;

	public string Name { get; set; }

	public override string DisplayName => Name;

	/// <summary>
	/// Only leaf nodes, those with no children, can be selected.
	/// </summary>
	public bool IsSelectable => !ChildNodes.Any();

	/// <summary>
	/// Hover over the node or its actions shows buttons only when a subclass turns on
	/// ShowAddButton.
	/// </summary>
	public bool ButtonsAreDisplayed => (IsPointerOver || IsActionsPointerOver) && ShowAddButton;

	public virtual bool ShowAddButton => false;

	public PreviewsViewModel? ViewModel { get; private set; }

	/// <summary>
	/// Propagates the ViewModel to this node and all its descendants.
	/// </summary>
	internal void PropagateViewModel(PreviewsViewModel viewModel)
	{
		ViewModel = viewModel;
		foreach (var child in ChildNodes)
		{
			if (child is BasePreviewsTreeNode childPreviewsTreeNode)
			{
				childPreviewsTreeNode.PropagateViewModel(viewModel);
			}
		}
	}
	public override async Task UpdateAsync(CancellationToken ct, BaseNode replacement)
	{
		// A cancelled token leaves ChildNodes unchanged.
		if (!ct.IsCancellationRequested)
		{
			ChildNodes = await ChildNodes.UpdateReadOnlyAsync(
				replacement.ChildNodes,
				n =>
				{
					if (n is BasePreviewsTreeNode previewsTreeNode && ViewModel is not null)
					{
						previewsTreeNode.PropagateViewModel(ViewModel);
					}
				},
				ct: ct);
		}
	}

	public virtual bool Equals(BasePreviewsTreeNode? other)
	{
		return base.Equals(other);
	}

	public virtual Task UpdateAsync(CancellationToken ct, BasePreviewsTreeNode newerInstance)
	{
		return UpdateAsync(ct, (BaseNode)newerInstance);
	}

	public void ResetNodeSelection()
	{
		// Clears IsSelected on every BasePreviewsTreeNode that GetAllNodes returns and skips other
		// node types.
		foreach (BaseNode child in GetAllNodes())
		{
			if (child is BasePreviewsTreeNode node)
			{
				node.IsSelected = false;
			}
		}
	}
}

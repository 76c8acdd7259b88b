/*
 * Wraps a scope tree node for the scope selector. At construction it recursively builds a child
 * view model for each child node, so every child's Parent points back up the tree. Expansion state
 * is stored on the wrapped node. Equality prefers the element identifier and otherwise falls back
 * to name, scope type and property name; UpdateAsync relies on this to merge a freshly built tree
 * into the live one.
 */
using System.Collections.ObjectModel;

using CommunityToolkit.Mvvm.ComponentModel;

using Uno.Extensions;

using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Hierarchy;

internal sealed class ScopeNodeViewModel : ObservableObject, IEquatable<ScopeNodeViewModel>, IUpdatable<ScopeNodeViewModel>
{
    private readonly ScopeTreeNode _node;
    private ObservableCollection<ScopeNodeViewModel> _childrenInternal;

    public ScopeNodeViewModel(ScopeTreeNode node, ScopeNodeViewModel? parent = null)
    {
        _node = node ?? throw new ArgumentNullException(nameof(node));
        Parent = parent;
        _childrenInternal = _node.Children.Select(c => new ScopeNodeViewModel(c, this)).ToObservableCollection();
    }

    public ScopeNodeViewModel? Parent { get; private set; }

    public ScopeTreeNode TreeNode => _node;

    public string Name => _node.Name;

    public ScopeType ScopeType => _node.ScopeType;

    public ElementIdentifierWithPath? ElementIdentifierWithPath => _node.ElementIdentifierWithPath;

    public PropertyName? PropertyName => _node.ElementIdentifierWithPath?.SelectionProperty;

    /// <summary>
    /// Writes through to the wrapped node and raises a change only when the value differs, so
    /// copying an unchanged state in UpdateAsync stays silent.
    /// </summary>
    public bool IsExpanded
    {
        get => _node.IsExpanded;
        set
        {
            if (_node.IsExpanded != value)
            {
                _node.IsExpanded = value;
                OnPropertyChanged(nameof(IsExpanded));
            }
        }
    }

    public ObservableCollection<ScopeNodeViewModel> Children => _childrenInternal;

    public bool Equals(ScopeNodeViewModel? other)
    {
        if (other is null)
        {
            return false;
        }

        // When both sides carry an identifier, it alone decides. If only one side has an
        // identifier, the name, type and property name comparison below still applies.
        if (ElementIdentifierWithPath is { } id && other.ElementIdentifierWithPath is { } otherId)
        {
            return id.Equals(otherId);
        }

        // Compare based on essential properties
        return Name == other.Name && ScopeType == other.ScopeType && (PropertyName is null && other.PropertyName is null
                                                                   || PropertyName is not null && other.PropertyName is not null && PropertyName.Name == other.PropertyName.Name);
    }

    /// <summary>
    /// Uses the identifier when it is present. Otherwise it hashes the same fields the Equals
    /// fallback compares, with a missing property name hashed as an empty string.
    /// </summary>
    public override int GetHashCode()
    {
        if (ElementIdentifierWithPath is { } id)
        {
            return id.GetHashCode();
        }

        // Fallback hash code based on essential properties
        var propertyNameHash = PropertyName?.Name ?? string.Empty;
        return HashCode.Combine(Name, ScopeType, propertyNameHash);
    }

    /// <summary>
    /// Depth-first, pre-order search that returns the first node whose identifier compares == to
    /// idWithPath. A null idWithPath matches the first node that has no identifier, this node
    /// included.
    /// </summary>
    public ScopeNodeViewModel? FindElementNodeViewModelByIdWithPath(ElementIdentifierWithPath? idWithPath)
    {
        if (ElementIdentifierWithPath == idWithPath)
        {
            return this;
        }

        foreach (var child in Children)
        {
            if (child.FindElementNodeViewModelByIdWithPath(idWithPath) is { } found)
            {
                return found;
            }
        }

        return null;
    }

    public async Task UpdateAsync(CancellationToken ct, ScopeNodeViewModel newerInstance)
    {
        if (ct.IsCancellationRequested)
        {
            return;
        }

        IsExpanded = newerInstance.IsExpanded;

        var existing = _childrenInternal;
        var newer = newerInstance.Children;

        // Parent is set on every callback, so nodes kept or added to this collection point at this
        // instance and removed nodes point nowhere.
        await existing.UpdateAsync(
            newer,
            onAddInsert: n => n.Parent = this,
            onRemove: n => n.Parent = null,
            onUpdate: (n1, n2) =>
            {
                n1.Parent = this;
                return Task.CompletedTask;
            });
    }
}

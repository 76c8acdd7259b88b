/*
 * Backs the scope selector. UpdateRootAsync reconciles an incoming scope tree with the current
 * root. When the user changes the selected node, the path from the root down to that node is sent
 * to the broker as a ChangeScopeMessage. UpdateSelection can pass isUserAction false to move the
 * selection without sending anything.
 */
using CommunityToolkit.Mvvm.ComponentModel;

using Microsoft.UI.Xaml.Data;

using Uno.Extensions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.RemoteControl;

namespace Uno.UI.HotDesign.Hierarchy;

using HotDesign = HotDesign.Models;

[Bindable]
internal partial class ScopeSelectorViewModel : ObservableObject
{
    private IMessageBrokerRegistration? _broker;

    /// <summary>
    /// Stays true except while UpdateSelection runs with isUserAction false; the change callback
    /// reads it to decide whether to message the broker.
    /// </summary>
    bool _isUserAction = true;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(ItemsSource))]
    private ScopeNodeViewModel? _root;

    [ObservableProperty]
    private ScopeNodeViewModel? _selectedNode;

    public IList<ScopeNodeViewModel>? ItemsSource => Root is { } root ? new[] { root } : null;

    /// <summary>
    /// Only the first broker is kept, and later calls are ignored.
    /// </summary>
    public void Initialize(IMessageBrokerRegistration broker)
    {
        if (_broker is null)
        {
            _broker = broker;
        }
    }

    public async Task UpdateRootAsync(ScopeTreeNode? incomingRoot)
    {
        if (incomingRoot is null && Root is null)
        {
            return;
        }

        if (incomingRoot is null)
        {
            Root = null;
            return;
        }

        var convertedRoot = new ScopeNodeViewModel(incomingRoot, null);

        if (Root is null)
        {
            Root = convertedRoot;
            return;
        }

        // A root with a different identity replaces the whole tree. An equal root is updated in
        // place, so matching node instances are kept.
        if (!Root.Equals(convertedRoot))
        {
            Root = convertedRoot;
            return;
        }

        await Root.UpdateAsync(CancellationToken.None, convertedRoot);
    }

    public void UpdateSelection(ElementIdentifierWithPath? identifierWithPath, bool isUserAction = true)
    {
        _isUserAction = isUserAction;
        SelectedNode = Root?.FindElementNodeViewModelByIdWithPath(identifierWithPath);
        // Reset here because the change callback runs only when the new node is not equal to the
        // current one; without this, the flag would stay false.
        _isUserAction = true;
    }

    partial void OnSelectedNodeChanged(ScopeNodeViewModel? value)
    {
        if (_isUserAction && _root is not null)
        {
            if (value is null)
            {
                _broker?.SendMessage(new ChangeScopeMessage(null));
            }
            else
            {
                // Walks Parent links up to the root and then reverses the list. For example, root
                // A, child B and selected C yield [A, B, C].
                List<ScopeNodeViewModel> flatScope = [];
                {
                    var tn = value;
                    while (tn is not null)
                    {
                        flatScope.Add(tn);
                        tn = tn.Parent;
                    }
                }

                flatScope.Reverse();

                ScopeTreeNode? root = null;
                ScopeTreeNode? parentTreeNode = null;

                foreach (var snode in flatScope)
                {
                    var t = snode.TreeNode;
                    // Copies each node without its children and hangs it under the previous copy,
                    // so the message carries only the chosen branch.
                    var current = new ScopeTreeNode(t.Name, t.ScopeType, t.ElementIdentifierWithPath, t.IsExpanded, t.TargetType);
                    if (root is null)
                    {
                        root = current;
                    }
                    else
                    {
                        parentTreeNode!.Children.Add(current);
                    }
                    parentTreeNode = current;
                }
                _broker?.SendMessage(new ChangeScopeMessage(root));
            }
        }

        _isUserAction = true;
    }
}

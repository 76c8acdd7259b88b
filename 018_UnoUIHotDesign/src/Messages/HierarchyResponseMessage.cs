using Uno.UI.HotDesign.Models;
using Uno.UI.RemoteControl.Messaging;

namespace Uno.UI.HotDesign.Messages;

/// <summary>
/// Being a record, equality compares all three members, and ToString prints them.
/// </summary>
internal sealed record HierarchyResponseMessage(HierarchyItem Root, ScopeTreeNode ScopeRoot, ElementIdentifierWithPath CurrentScopeId) : HotDesignMessage;

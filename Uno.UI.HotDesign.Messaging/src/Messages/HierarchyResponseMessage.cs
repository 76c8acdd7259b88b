/*
 * Immutable message record carrying a hierarchy root, a scope tree root and the current scope's
 * identifier.
 */
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Messages;

internal sealed record HierarchyResponseMessage(HierarchyItem Root, ScopeTreeNode ScopeRoot, ElementIdentifierWithPath CurrentScopeId) : HotDesignMessage;

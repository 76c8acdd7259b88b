/*
 * A node of a scope tree that holds a name, a scope type, an element identifier with its path, a
 * toggleable expand flag and observable children.
 */
using System;
using System.Collections.ObjectModel;
using System.Text.Json.Serialization;

namespace Uno.UI.HotDesign.Messages;

internal class ScopeTreeNode
{
	/// <summary>
	/// The init accessor lets an object initializer replace the whole child collection.
	/// </summary>
	public ObservableCollection<ScopeTreeNode> Children { get; init; } = new ObservableCollection<ScopeTreeNode>();

	public ScopeTreeNode(string name, ScopeType scopeType, ElementIdentifierWithPath elementIdentifierWithPath, bool isExpanded, Type? targetType = null)
	{
		Name = name;
		ScopeType = scopeType;
		ElementIdentifierWithPath = elementIdentifierWithPath;
		IsExpanded = isExpanded;
		TargetType = targetType;
	}

	public string Name { get; }

	public ScopeType ScopeType { get; }

	public ElementIdentifierWithPath ElementIdentifierWithPath { get; }

	public bool IsExpanded { get; set; }

	/// <summary>
	/// Left out of JSON output.
	/// </summary>
	[JsonIgnore]
	public Type? TargetType { get; }
}

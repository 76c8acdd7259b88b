/*
 * Message record describing the selected element: its identity and type, its place under its
 * parent, its property details and responsive conditions, and flags saying which edits it allows.
 */
using System;
using System.Text.Json.Serialization;
using Uno.UI.HotDesign.Helpers;
using Uno.UI.HotDesign.Models;
using Uno.UI.RemoteControl.Messaging.Commands;

namespace Uno.UI.HotDesign.Messages
{
	/// <summary>
	/// Positional record, so each parameter becomes an init-only property and equality compares
	/// every value; the two array members compare by reference, not by contents.
	/// </summary>
	internal record SelectedElementPropertiesResponseMessage(
		string ViewId,
		string ViewTypeName,
		VisualTreeNode? Parent,
		int Index,
		int IndentDepth,
		PropertyDetails[] Properties,
		bool CanUpdate,
		bool CanUpdateStyles,
		bool CanReparent,
		string? IconUri,
		string? ShortName,
		ResponsiveConditionDetails[] ResponsiveConditions,
		bool ContainsImage,
		bool ContainsDataTemplate,
		bool HasStyle,
		bool IsCollection,
		bool IsContent)
		: ITextOnlyCommand;
}

/*
 * Groups the identifiers, name, element type, two property names and a UI element into one value.
 */
using System;
using Microsoft.UI.Xaml;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Controls;

/// <summary>
/// As a positional record, two instances are equal when all seven members compare equal.
/// </summary>
record PreviewParameters(
	ElementIdentifier ParentId,
	string ElementName,
	Type ElementType,
	ElementIdentifier ElementID,
	PropertyName TemplatePropertyName,
	PropertyName DataPropertyName,
	UIElement FlyoutTarget
);

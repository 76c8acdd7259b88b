/*
 * Builds a Grid holding a TextBlock and a Button on the UI thread. It checks the hierarchy
 * HierarchyLogic makes of the Grid and the properties DefaultObjectDescriptor lists for the
 * elements, including which attached properties appear on which element.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno.UI.HotDesign.Client.Logic;
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Models;

namespace JalneTec.RalriTia.Tests.Client;

/// <summary>The element tree and property data the designer builds from the running app's elements.</summary>
[Collection("dev-server client")]
public class HierarchyLogicTests
{
	[Fact]
	public async Task TreeListsChildrenUnderTheirPropertyAndGridChildrenGetGridRow()
	{
		var (root, text, button) = await TestUiThread.Run(() =>
		{
			var t = new TextBlock();
			var b = new Button();
			var g = new Grid { Children = { t, b } };
			return (g, t, b);
		});
		var descriptor = DefaultObjectDescriptor.Default;

		// Unwrap awaits the task that CreateHierarchy itself returns on the UI thread.
		var tree = await TestUiThread.Run(() => new HierarchyLogic(descriptor).CreateHierarchy(root, [])).Unwrap();

		// The Grid's children sit under a Property node named Children rather than directly under
		// the root.
		var children = Assert.Single(tree!.Children!, c => c.PropertyName?.Name == "Children");
		Assert.Equal(HierarchyItemType.Property, children.ItemType);
		Assert.Equal(["TextBlock", "Button"], children.Children!.Select(c => c.ElementName)); // built in code: no XAML source, so shown by type
		Assert.Equal([text, button], new HierarchyLogic(descriptor).FindHierarchyDependences(root));

		// Grid.Row is offered on the TextBlock inside the Grid, but the last assertion shows it is
		// not offered on the Grid itself.
		var gridRow = Assert.Single(((IObjectDescriptor)descriptor).GetAllProperties(text, DisplayPriority.Rare), p => p.Metadata.DisplayName == "Grid.Row");
		Assert.True(gridRow.Metadata.IsAttachedProperty);
		Assert.Contains(((IObjectDescriptor)descriptor).GetAllProperties(root, DisplayPriority.Rare), p => p.Metadata.DisplayName == "AutomationProperties.AutomationId");
		Assert.DoesNotContain(((IObjectDescriptor)descriptor).GetAllProperties(root, DisplayPriority.Rare), p => p.Metadata.DisplayName == "Grid.Row");
	}
}

/*
 * Sends HierarchyViewModel a page tree holding one button and checks how the elements are named
 * and nested and how searching affects them. Element builds each HierarchyItem with the same
 * flags, pointing at a line of MainPage.xaml at column 1.
 */
using Microsoft.UI.Xaml.Controls;
using Uno.UI.HotDesign;
using Uno.UI.HotDesign.Hierarchy;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;

namespace JalneTec.RalriTia.Tests.Hierarchy;

public class HierarchyViewModelTests
{
	/// <summary>
	/// The flag values are fixed, and only the name, type, line and children differ from one item
	/// to another.
	/// </summary>
	private static HierarchyItem Element(string name, Type type, int line, params HierarchyItem[] children)
		=> new(HierarchyItemType.Element, false, false, true, false, false,
			new ElementIdentifierWithPath(new ElementIdentifier("MainPage.xaml", line, 1, line, type)), name, Children: children);

	[Fact]
	public async Task PageHierarchyBecomesTheElementTreeAndAnUnmatchedSearchFindsNothing()
	{
		var vm = new HierarchyViewModel(isExternalWindow: false, isHostedTool: true);
		var root = Element("Root", typeof(Page), 1, Element("OkButton", typeof(Button), 2));
		var rootId = root.ElementIdentifierWithPath!;

		// The root's identifier serves both as the scope node's element and as the selected
		// element.
		await vm.ProcessMessage(new HierarchyResponseMessage(root, new ScopeTreeNode("MainPage", ScopeType.Application, rootId, true), rootId));

		var page = Assert.Single(vm.ItemsSource!);
		// Item names take the form "[TypeName] Name".
		Assert.Equal("[Page] Root", page.Name);
		Assert.Equal("[Button] OkButton", Assert.Single(page.Children).Name);

		vm.SearchText = "zzz";
		// A search that matches no element sets HasNoResults.
		Assert.True(vm.HasNoResults);

		vm.SearchText = "ok";
		Assert.False(vm.HasNoResults);
		// "ok" matches "OkButton" regardless of case, and DisplayNameMatch keeps the matched part
		// in its original case, "Ok".
		Assert.Equal("Ok", page.Children[0].DisplayNameMatch);
	}
}

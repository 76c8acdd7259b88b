/*
 * Drives the Hot Design hierarchy and scope view models with hand-built hierarchy items. The
 * messages those view models send are captured in a list. The tests check the element tree and
 * search state after a hierarchy response. They check the index sent when an element is dropped
 * right after its preceding sibling. They check that only the user's own scope pick sends a
 * ChangeScopeMessage.
 */
using Microsoft.UI.Xaml.Controls;
using Uno.UI.HotDesign;
using Uno.UI.HotDesign.Hierarchy;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.RemoteControl;

namespace JalneTec.RalriTia.Tests.Hierarchy;

public class HierarchyViewModelTests
{
	/// <summary>
	/// Builds an element item located in MainPage.xaml at the given line, carrying its control type
	/// and child items.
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

		await vm.ProcessMessage(new HierarchyResponseMessage(root, new ScopeTreeNode("MainPage", ScopeType.Application, rootId, true), rootId));

		var page = Assert.Single(vm.ItemsSource!);
		// Item names are shown as the control type in brackets followed by the element name.
		Assert.Equal("[Page] Root", page.Name);
		Assert.Equal("[Button] OkButton", Assert.Single(page.Children).Name);

		vm.SearchText = "zzz";
		Assert.True(vm.HasNoResults);

		// Search ignores case: "ok" matches "OkButton", and DisplayNameMatch keeps the item's own
		// casing, "Ok".
		vm.SearchText = "ok";
		Assert.False(vm.HasNoResults);
		Assert.Equal("Ok", page.Children[0].DisplayNameMatch);
	}

	private sealed class SentMessages : List<IMessage>, IMessageBrokerRegistration
	{
		bool IMessageBrokerRegistration.Send(IMessage message) { Add(message); return true; }
		public void Dispose() { }
	}

	[Fact]
	public async Task DroppingAnElementJustAfterItsPrecedingSiblingKeepsItsIndex()
	{
		var vm = new HierarchyViewModel(isExternalWindow: false, isHostedTool: true);
		var root = Element("Root", typeof(Page), 1, Element("A", typeof(Button), 2), Element("B", typeof(Button), 3));
		var rootId = root.ElementIdentifierWithPath!;
		await vm.ProcessMessage(new HierarchyResponseMessage(root, new ScopeTreeNode("MainPage", ScopeType.Application, rootId, true), rootId));
		var sent = new SentMessages();
		// BrokerRegistration is non-public, so reflection swaps in the recorder to capture what
		// MoveElements sends.
		typeof(BaseToolWindowViewModel).GetProperty(nameof(vm.BrokerRegistration), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)!.SetValue(vm, sent);
		var page = Assert.Single(vm.ItemsSource!);
		var (a, b) = (page.Children[0], (ElementNodeViewModel)page.Children[1]);

		a.InsertPosition = NodeViewModel.AdornerPosition.InsertAfter;
		// B already sits at index 1, right after A, so dropping it after A (index 0) must send
		// index 1 and leave it in place.
		vm.MoveElements(a, [b]);

		Assert.Equal(1, Assert.IsType<MoveElementsMessage>(Assert.Single(sent)).NewPlacement.Index);
	}

	[Fact]
	public async Task ScopePickedByTheUserIsSentAfterTheAppReselectedTheCurrentScope()
	{
		var scopes = new ScopeSelectorViewModel();
		var sent = new SentMessages();
		scopes.Initialize(sent);
		var pageId = Element("Root", typeof(Page), 1).ElementIdentifierWithPath!;
		var buttonId = Element("OkButton", typeof(Button), 2).ElementIdentifierWithPath!;
		await scopes.UpdateRootAsync(new ScopeTreeNode("MainPage", ScopeType.Application, pageId, true) { Children = { new("OkButton", ScopeType.Application, buttonId, false) } });
		// Two selections of the current scope made by the app, not the user, must send nothing.
		scopes.UpdateSelection(pageId, isUserAction: false);
		scopes.UpdateSelection(pageId, isUserAction: false);

		scopes.SelectedNode = scopes.Root!.Children[0];

		// The single message is the user's pick, and its path leads from the root to the OkButton
		// node.
		Assert.Equal("OkButton", Assert.IsType<ChangeScopeMessage>(Assert.Single(sent)).ScopePathToSelectedNode.Children[0].Name);
	}
}

/*
 * Tests PropertyGridViewModel. In the first test, a selected-element response followed by a
 * properties response fills the grid with one editor per property. Editing a text cell then sends
 * a ChangeMultiplePropertiesMessage through the broker's nested route, where a ChangeListener
 * registered on that route catches it. The same ElementIdentifierWithPath is used in the
 * selection, the properties response and the expected change. The second test builds a single cell
 * on its own and applies a binding through its advanced editor.
 */
using Microsoft.UI.Xaml.Controls;
using Uno.UI.HotDesign;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.PropertyGrid;

namespace JalneTec.RalriTia.Tests.PropertyGrid;

public class PropertyGridViewModelTests
{
	/// <summary>
	/// Registered only for ChangeMultiplePropertiesMessage, so the cast holds. Only the first
	/// change is kept, because TrySetResult ignores later ones.
	/// </summary>
	private sealed class ChangeListener : IHotDesignMessageHandler
	{
		public TaskCompletionSource<ChangeMultiplePropertiesMessage> Received { get; } = new(TaskCreationOptions.RunContinuationsAsynchronously);
		public string HotDesignHandlerName => "change-listener";
		public string[] SupportedMessageNames => [nameof(ChangeMultiplePropertiesMessage)];
		public Task ProcessMessage(IHotDesignMessage message) { Received.TrySetResult((ChangeMultiplePropertiesMessage)message); return Task.CompletedTask; }
	}

	[Fact]
	public async Task SelectedElementPropertiesAreListedAndAnEditSendsItsChange()
	{
		// The ready flag is set before the view model and the listener exist, so the nested route
		// counts as ready from the start.
		MessageBroker.IsNestedRemoteControlClientReady = true;
		var vm = new PropertyGridViewModel(isExternalWindow: false, isHostedTool: true);
		_ = vm.ActivateAsync();
		var listener = new ChangeListener();
		using var registration = MessageBroker.RegisterHandler(listener, useNestedRemoteControl: true, isHostedTool: true);

		// The file, the numbers and the TextBlock type together name the element; the change sent
		// back must carry an identifier equal to this one.
		var id = new ElementIdentifierWithPath(new ElementIdentifier("MainPage.xaml", 3, 5, 42, typeof(TextBlock)));
		await vm.ProcessMessage(new SelectedElementsResponseMessage(new ElementIdentifierWithAssignedName(id, "Title", DropTargetType.None)));
		var text = new PropertyDetails("Text", typeof(string), new SinglePropertyValue<string>("Hello"), Category: "Common", Priority: DisplayPriority.Common);
		var enabled = new PropertyDetails("IsTextSelectionEnabled", typeof(bool), new SinglePropertyValue<bool>(true), Category: "Common", Priority: DisplayPriority.Common);
		await vm.ProcessMessage(new SelectedElementPropertiesResponseMessage(null!, [id], [new PropertyDetailsGroup("Common", [text, enabled])], []));

		Assert.True(vm.IsEditingElement);
		var cells = vm.SelectionPropertiesViewModel.PropertyGridItems.OfType<PropertyGridNodeProperty>().Select(p => p.PropertyViewModel).ToList();
		// The editor type follows the property type: a bool property gets a BoolEditorViewModel
		// and a string property gets a TextEditorViewModel.
		Assert.True(Assert.IsType<BoolEditorViewModel>(cells.Single(c => c.PropertyDisplayName == "IsTextSelectionEnabled")).BoolValue);
		var textCell = Assert.IsType<TextEditorViewModel>(cells.Single(c => c.PropertyDisplayName == "Text"));
		Assert.Equal("Hello", textCell.Text);

		// Setting Text alone triggers the change message, with no separate commit step.
		textCell.Text = "World";

		// Assert.Single requires that the edit produces exactly one change.
		var change = Assert.Single((await listener.Received.Task.WaitAsync(TimeSpan.FromSeconds(5))).Changes);
		Assert.Equal(id, change.ElementIdentifier);
		Assert.Equal("Text", change.PropertyName.Name);
		Assert.Equal("World", Assert.IsType<SinglePropertyValue<string>>(change.NewValue).Value);
	}

	[Fact]
	public void AdvancedEditorSetsABindingOnTheCell()
	{
		var vm = new PropertyGridViewModel(isExternalWindow: false, isHostedTool: true);
		var text = new PropertyDetails("Text", typeof(string), new SinglePropertyValue<string>("Hello"), Category: "Common");
		// A cell can be built from the view model's updater and resource provider with no element
		// selected.
		var cell = vm.CreatePropertyViewModel(text, vm.Updater, vm.AppResourceProvider);

		cell.OpenAdvancedEditorCommand.Execute(null);
		var binding = cell.AdvancedEditor!.BindingViewModel;
		binding.SelectedBindingPath = "Title";
		binding.SelectedBindingMode = "TwoWay";
		binding.SelectedElementName = "Source";
		// Applying the binding stores it as the cell's markup value and closes the editor.
		binding.ApplyCommand.Execute(null);

		var value = Assert.IsType<BindingExpressionValue>(cell.CurrentMarkupValue);
		Assert.Equal(("Title", "TwoWay", "Source"), (value.Path, value.Mode, value.ElementName));
		Assert.False(cell.AdvancedEditor.IsOpen);
	}
}

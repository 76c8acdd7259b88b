/*
 * Templated tool-window control for the property grid. It creates its own view model on first load
 * and fetches three required template parts when its template is applied. The view model is built
 * from IsExternalWindow and IsHostedTool and set as DataContext, which the ViewModel property
 * casts back.
 */
using System;
using System.ComponentModel;
using Microsoft.UI;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno.UI.HotDesign.Messages;
using Uno.UI.Toolkit;

namespace Uno.UI.HotDesign.PropertyGrid;

/// <summary>
/// Part and state names come from the nested Parts and States constants, so the attributes and the
/// lookups use the same strings.
/// </summary>
[TemplatePart(Name = Parts.SelectionBreadcrumb, Type = typeof(SelectionBreadcrumb))]
[TemplatePart(Name = Parts.CollectionEditor, Type = typeof(CollectionEditor))]
[TemplatePart(Name = Parts.SelectionProperties, Type = typeof(SelectionProperties))]
[TemplateVisualState(GroupName = States.GroupSelection, Name = States.Selected)]
[TemplateVisualState(GroupName = States.GroupSelection, Name = States.NotSelected)]
[EditorBrowsable(EditorBrowsableState.Never)]
internal class PropertyGridView : BaseToolWindowControl
{
	private SelectionBreadcrumb? _selectionBreadcrumb;
	private SelectionProperties? _selectionProperties;
	private CollectionEditor? _collectionEditor;

	internal PropertyGridViewModel ViewModel => (PropertyGridViewModel)DataContext;

	private SelectionBreadcrumb? SelectionBreadcrumb => _selectionBreadcrumb;

	private SelectionProperties? SelectionProperties => _selectionProperties;

	private CollectionEditor? CollectionEditor => _collectionEditor;

	public PropertyGridView()
	{
		DefaultStyleKey = typeof(PropertyGridView);
		Loaded += OnLoaded;
	}

	private void OnLoaded(object sender, RoutedEventArgs e)
	{
		// Unsubscribes first, so the view model is created only once even if the control is loaded
		// again.
		Loaded -= OnLoaded;

		var vm = new PropertyGridViewModel(IsExternalWindow, IsHostedTool);
		// Replaces any DataContext the control held or inherited before load.
		DataContext = vm;
	}

	protected override void OnApplyTemplate()
	{
		base.OnApplyTemplate();

		_selectionBreadcrumb = GetTemplateChild(Parts.SelectionBreadcrumb) as SelectionBreadcrumb;
		_selectionProperties = GetTemplateChild(Parts.SelectionProperties) as SelectionProperties;
		_collectionEditor = GetTemplateChild(Parts.CollectionEditor) as CollectionEditor;

		// All three parts are required, and a template missing any of them throws instead of
		// leaving a null field.
		if (_selectionBreadcrumb is null || _collectionEditor is null || _selectionProperties is null)
		{
			throw new InvalidOperationException("Missing template parts");
		} 
	}

	/// <summary>
	/// Names the control template must give the elements that OnApplyTemplate looks up.
	/// </summary>
	private static class Parts
	{
		public const string SelectionBreadcrumb = "PART_SelectionBreadcrumb";
		public const string CollectionEditor = "PART_CollectionEditor";
		public const string SelectionProperties = "PART_SelectionProperties";
	}

	/// <summary>
	/// Visual state group and state names advertised to the control template.
	/// </summary>
	private static class States
	{
		public const string GroupSelection = "ElementSelection";
		public const string Selected = "ElementSelected";
		public const string NotSelected = "ElementNotSelected";
	}
}

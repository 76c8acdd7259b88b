// Added: the editor that shows a DataTemplate (or the template a selector picks) of an element, instantiated with the element's first data item.
using System.Collections;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Windows.Foundation;

namespace Uno.UI.HotDesign.Client.Controls;

internal sealed partial class DataTemplateEditor : ContentControl
{
	private readonly IObjectDescriptor _objectDescriptor;
	private readonly IAppUpdater _appUpdater;
	private readonly Border _host = new();
	/// <summary>
	/// The item bound to the template content. It is the first item, the Content or the DataContext
	/// after Initialize, and later the item picked by UpdateDataContextIndex.
	/// </summary>
	private object? _data;

	public DataTemplateEditor(IObjectDescriptor objectDescriptor, IAppUpdater appUpdater, ElementIdentifierWithPath templateIdentifierWithPath)
	{
		_objectDescriptor = objectDescriptor;
		_appUpdater = appUpdater;
		TemplateIdentifierWithPath = templateIdentifierWithPath;
		TemplatePropertyName = templateIdentifierWithPath.GetPropertyName();
		HorizontalContentAlignment = HorizontalAlignment.Center;
		VerticalContentAlignment = VerticalAlignment.Center;
		Content = _host;
	}

	public ElementIdentifierWithPath? TemplateIdentifierWithPath { get; }
	public PropertyName? TemplatePropertyName { get; }
	public PropertyName? SelectorTemplatePropertyName { get; private set; }
	public PropertyName? DataPropertyName { get; private set; }
	public bool IsTemplateSelector { get; private set; }
	public FrameworkElement? ParentElement { get; private set; }
	public FrameworkElement UIHost => _host;
	/// <summary>
	/// Measures the shown template content when there is one, otherwise the owner element. It is 0
	/// by 0 before Initialize sets ParentElement.
	/// </summary>
	public Size DesignSize => _host.Child is FrameworkElement c ? new(c.ActualWidth, c.ActualHeight) : new(ParentElement?.ActualWidth ?? 0, ParentElement?.ActualHeight ?? 0);

	public object? GetDataContext() => _data;

	// Finds the owner element, reads its template property and shows the template's content; false when any step fails.
	public Task<bool> Initialize(FrameworkElement? alternativeRootElement)
	{
		if (TemplateIdentifierWithPath is null || TemplatePropertyName is null
			|| !_appUpdater.TryGetElement(TemplateIdentifierWithPath.Id, out var parent, alternativeRootElement))
		{
			return Task.FromResult(false);
		}
		// The data depends on the owner. An ItemsControl gives its first item from ItemsSource, or
		// from Items when ItemsSource is null, and keeps that sequence in _items for paging. A
		// ContentControl gives its Content, and any other element gives its DataContext.
		ParentElement = parent;
		(DataPropertyName, _data) = parent switch
		{
			ItemsControl ic => ((PropertyName?)new PropertyName(nameof(ItemsControl.ItemsSource)), FirstItem(_items = (ic.ItemsSource ?? ic.Items) as IEnumerable)),
			ContentControl cc => (new PropertyName(nameof(ContentControl.Content)), cc.Content),
			_ => (null, parent.DataContext),
		};
		var template = _objectDescriptor.GetPropertyByName(parent, TemplatePropertyName, DisplayPriority.Rare)?.GetValue(parent);
		// For a selector, the selector property name is looked up for the current item, and then
		// the selector itself picks the template for that item. If the pick is not a DataTemplate,
		// Initialize returns false.
		if (template is DataTemplateSelector selector)
		{
			IsTemplateSelector = true;
			if (selector.TryGetTemplateSelectorPropertyNameByItem(parent, _objectDescriptor, _data!, out var selected))
			{
				SelectorTemplatePropertyName = selected;
			}
			template = selector.SelectTemplate(_data, parent);
		}
		if (template is not DataTemplate dataTemplate || dataTemplate.LoadContent() is not FrameworkElement content)
		{
			return Task.FromResult(false);
		}
		// The loaded content gets the chosen item as its DataContext, which UpdateDataContextIndex
		// later replaces when the index changes.
		content.DataContext = _data;
		_host.Child = content;
		return Task.FromResult(true);
	}

	// A template whose root panel ended up with no children is dropped from the host.
	public Task CleanContentIfEmpty()
	{
		// Only a root Panel with zero children counts as empty; a root that is not a panel is
		// kept.
		if (_host.Child is Panel { Children.Count: 0 })
		{
			_host.Child = null;
		}
		return Task.CompletedTask;
	}

	private IEnumerable? _items;

	public int DataIndex { get; private set; }
	/// <summary>
	/// Enumerates the whole sequence on every read. For example, 5 items give 4, and a missing
	/// sequence gives 0.
	/// </summary>
	public int MaxDataIndex => _items is null ? 0 : Math.Max(0, _items.Cast<object?>().Count() - 1);
	public bool IsEmptyTemplate() => _host.Child is null or Panel { Children.Count: 0 };

	// Shows the template with the item at this index of the owner's items.
	public void UpdateDataContextIndex(int index)
	{
		// An out-of-range index leaves DataIndex and the data unchanged; with 5 items, -1 or 5
		// does nothing.
		if (_items is null || index < 0 || index > MaxDataIndex)
		{
			return;
		}
		DataIndex = index;
		_data = _items.Cast<object?>().ElementAt(index);
		// Only the DataContext changes and the template is not reloaded, so the template a
		// selector chose in Initialize stays in place for later items.
		if (_host.Child is FrameworkElement content)
		{
			content.DataContext = _data;
		}
	}

	/// <summary>
	/// Returns null both for a source that is not enumerable and for an empty one.
	/// </summary>
	private static object? FirstItem(object? source)
		=> source is IEnumerable items ? items.Cast<object?>().FirstOrDefault() : null;
}
